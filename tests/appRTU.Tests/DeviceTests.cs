using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace appRTU.Tests
{
    /// <summary>The serial jobs, against the unit stand-in plugged in after the window started.</summary>
    public class DeviceTests
    {
        static App Identified(Unit unit)
        {
            App app = new App();
            unit.Start();
            // Identification ends with the receive message, and its leading spaces are part of the
            // expected text.
            Assert.Equal("     Configuração recebida com sucesso.", Ui.AnswerMessage(40000));
            // Waiting on the serial label makes every test start from a filled identification
            // panel.
            Ui.WaitFor(() => app.Control<Label>("lblNumeroSerie").Text == "66051", "the identification panel");
            return app;
        }

        static string State(Unit unit, string key)
        {
            // Takes the value after "key": either a bracketed list or the text up to the next
            // comma or line end, with spaces and line breaks removed. For example "pack03": [99,
            // 0, 4, ...] gives [99,0,4,...], and a quoted value keeps its quotes.
            return Regex.Match(unit.Read(), "\"" + key + "\": (\\[[^\\]]*\\]|[^,\\n]*)").Groups[1].Value.Replace(" ", "").Replace("\n", "");
        }

        static void Click(App app, string button)
        {
            // Posted, not run, so a handler that opens a password dialog or a message box does not
            // hold the test until that window closes.
            Ui.Post(() => app.Control<ToolStripButton>(button).PerformClick());
        }

        static T Dialog<T>() where T : Form
        {
            // Waits until a form of type T is open and returns it; the type name labels the wait.
            return (T)Ui.WaitForForm(f => f is T, typeof(T).Name);
        }

        [Fact]
        public void IdentificationFillsThePanelAndThePagesFromTheUnit()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                Ui.Do(() =>
                {
                    Assert.Equal("1.10", app.Control<Label>("lblVersaoFirmware").Text);
                    Assert.Equal("152001", app.Control<Label>("lblCodigoProduto").Text);
                    Assert.Equal(new DateTime(2026, 1, 15).ToShortDateString(), app.Control<Label>("lblDataCalibragem").Text);
                    Assert.Equal(5m, app.Control<NumericUpDown>("nudOF7_S1").Value);
                    Assert.Equal(2000m, app.Control<NumericUpDown>("nudFLEC_MaxS1").Value);
                    Assert.Equal(17m, app.Control<NumericUpDown>("nudERS").Value);
                    Assert.True(app.Control<RadioButton>("rdbDNP").Checked);
                    Assert.Equal("1234", app.Control<TextBox>("txtPassword").Text);
                    Assert.True(app.Control<ToolStripButton>("btnTX").Enabled);
                });
                // The receive step also writes RTURxView.txt, which lists the raw pack value 1005
                // behind the 5 shown on the page.
                Assert.Contains("    1005", File.ReadAllText(app.Report("RTURxView.txt")));
            }
        }

        [Fact]
        public void UnpluggingTheUnitClearsTheIdentification()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                unit.Stop();
                Ui.WaitFor(() => app.Control<Label>("lblNumeroSerie").Text == "...", "the cleared panel");
                Assert.False(Ui.Run(() => app.Control<ToolStripButton>("btnRX").Enabled));
                Assert.False(Ui.Run(() => app.Control<ToolStripButton>("btnCC").Enabled));
            }
        }

        [Fact]
        public void ReceiveReadsThePacksAgain()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                // Count 1 replaces only the first 1005 in the state, the pack value behind
                // nudOF7_S1, which should then show 1050 - 1000 = 50.
                File.WriteAllText(unit.State, new Regex("1005").Replace(unit.Read(), "1050", 1));
                Click(app, "btnRX");
                Assert.Equal("     Configuração recebida com sucesso.", Ui.AnswerMessage());
                Assert.Equal(50m, Ui.Run(() => app.Control<NumericUpDown>("nudOF7_S1").Value));
            }
        }

        [Fact]
        public void SendAsksForThePasswordAndTheUnitThenHoldsThePageValues()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                Click(app, "btnTX");
                FormPassword wrong = Dialog<FormPassword>();
                // Posted because a wrong password shows its warning inside btnOK_Click, which does
                // not return until the message is answered.
                Ui.Post(() => { Ui.Get<TextBox>(wrong, "txtSenha").Text = "9999"; Ui.Get<Button>(wrong, "btnOK").PerformClick(); });
                Assert.Equal("Senha incorreta.", Ui.AnswerMessage());
                Ui.Do(() => Ui.Get<Button>(wrong, "btnCancelar").PerformClick());
                Ui.WaitFor(() => wrong.IsDisposed || !wrong.Visible, "the password dialog to close");
                // With the dialog cancelled, the unit log must hold no send record and no send
                // report may exist.
                Assert.DoesNotContain("got  [200, 1,", unit.Log);
                Assert.False(File.Exists(app.Report("RTUTxView.txt")));

                Ui.Do(() =>
                {
                    app.Control<NumericUpDown>("nudOF7_S1").Value = -7;
                    app.Control<NumericUpDown>("nudFLEC_MaxS8").Value = 3333;
                    app.Control<NumericUpDown>("nudERS").Value = 99;
                });
                Click(app, "btnTX");
                FormPassword right = Dialog<FormPassword>();
                // Run rather than posted: a matching password closes the dialog at once, and the
                // send's success message belongs to the earlier posted click.
                Ui.Do(() => { Ui.Get<TextBox>(right, "txtSenha").Text = "1234"; Ui.Get<Button>(right, "btnOK").PerformClick(); });
                Assert.Equal("Transmissão realizada com sucesso.", Ui.AnswerMessage());
                // -7 is stored as 993 and the untouched nudOF7_S2 keeps 1010. 3333 is the last but
                // one value of pack 02, ahead of the port 502, and 99 opens pack 03.
                Assert.StartsWith("[993,1010,", State(unit, "pack01"));
                Assert.EndsWith(",3333,502]", State(unit, "pack02"));
                Assert.StartsWith("[99,0,4,", State(unit, "pack03"));
                // The send handler closes its report only after the message is answered.
                Ui.WaitFor(() => { try { return File.ReadAllText(app.Report("RTUTxView.txt")).Contains("     993"); } catch (IOException) { return false; } }, "the send report");
            }
        }

        [Fact]
        public void PasswordChangeReachesTheUnitAndTheReminder()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                Click(app, "btnPassword");
                FormPasswordChange change = Dialog<FormPasswordChange>();
                Ui.Do(() => { Ui.Get<TextBox>(change, "txtNova").Text = "4321"; Ui.Get<Button>(change, "btnOK").PerformClick(); });
                Assert.Equal("     Transmissão realizada com sucesso.", Ui.AnswerMessage());
                Assert.Equal("4321", Ui.Run(() => app.Control<TextBox>("txtPassword").Text));
                Assert.Equal("4321", State(unit, "password"));
            }
        }

        [Fact]
        public void ClockCommandSetsTheUnitClock()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                Click(app, "btnCC");
                FormDataHora clock = Dialog<FormDataHora>();
                // Posted because updating the clock answers with a message box inside the click
                // handler.
                Ui.Post(() => Ui.Get<Button>(clock, "btnUpdateNow").PerformClick());
                Assert.Equal("Transmissão realizada com sucesso.", Ui.AnswerMessage());
                Ui.Do(() => Ui.Get<Button>(clock, "btnOK").PerformClick());
                Assert.StartsWith("\"" + DateTime.Now.ToString("yyyy-MM-dd"), State(unit, "clock"));
                // The expected weekday is DayOfWeek plus one, so Sunday (0) must be stored as 1
                // and Saturday (6) as 7.
                Assert.Equal(((int)DateTime.Now.DayOfWeek + 1).ToString(), State(unit, "weekday"));
            }
        }

        [Fact]
        public void StatusReadsTheUnitResetsItsCountersAndSavesTheText()
        {
            using (Unit unit = new Unit(false))
            using (App app = Identified(unit))
            {
                // Run directly: reading the status opens no modal window, and the result text is
                // read right after.
                Ui.Do(() => app.Control<ToolStripButton>("tsbStatusRun").PerformClick());
                string text = Ui.Run(() => app.Control<TextBox>("txtResult").Text);
                // The labels are padded with dots up to the colon, so the patterns accept any
                // number of them.
                Assert.Matches("Grandeza lida pela entrada 1 \\.+: 400", text);
                Assert.Matches("Grandeza lida pela entrada 8 \\.+: 20", text);
                Assert.Matches("Temperatura interna \\.+: 31 °C", text);
                Assert.Matches("Temperatura interna máxima atingida \\.+: 44 °C", text);
                Assert.True(Ui.Run(() => app.Control<ToolStripButton>("tsbStatusResetOperations").Enabled));
                Assert.True(Ui.Run(() => app.Control<ToolStripButton>("tsbStatusFileSave").Enabled));

                // Each reset is confirmed by a message and must zero its counter in the unit
                // state.
                Click(app, "tsbStatusResetOperations");
                Assert.Equal("Transmissão realizada com sucesso.", Ui.AnswerMessage());
                Assert.Equal("0", State(unit, "operations"));
                Click(app, "tsbStatusResetDigitalInput");
                Assert.Equal("Transmissão realizada com sucesso.", Ui.AnswerMessage());
                Assert.Equal("0", State(unit, "manual_inputs"));

                string path = Path.Combine(app.Folder, "status.txt");
                Click(app, "tsbStatusFileSave");
                // The save button opens a file dialog, answered with a path inside the test
                // folder. The saved file must then hold exactly the lines of txtResult.
                Ui.AnswerFile(path);
                Assert.Contains("status.txt", Ui.AnswerMessage());
                Assert.Equal(Ui.Run(() => app.Control<TextBox>("txtResult").Lines), File.ReadAllLines(path));
            }
        }
    }
}

/*
 * Exercises FormRTU without a unit: opening and saving .RTU files, the language switch, page
 * selection and a few linked controls. Layout110 builds a file in the 1.10 layout, and Open feeds
 * it through the miFileOpen item and its file dialog. The save test writes a file the same way and
 * opens it again, so both directions must agree. Handlers that react only to mouse events or to a
 * panel click are reached through reflection on the protected On methods, since those controls
 * offer no PerformClick.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace appRTU.Tests
{
    public class FileAndPageTests
    {
        // A .RTU file in the 1.10 layout: header, pack 01 (16), pack 02 (9), pack 03 (27).
        static string[] Layout110(string equipment)
        {
            // Offsets are stored plus 1000, so 1030 and 970 open as 30 and -30 on inputs 1 and 8.
            // Pack 01 ends with the eight minimums, and pack 02 holds the eight maximums and then
            // the port 8080. The last pack 03 value opens as nudDefaultGateway04.
            return new[] { equipment, "2025-03-04", "1.10", "1.10", "4242", "777", "0", "0", "0", "1.10" }
                .Concat(new[] { "1030", "1000", "1000", "1000", "1000", "1000", "1000", "970" })
                .Concat(new[] { "7", "0", "0", "0", "0", "0", "0", "9" })
                .Concat(new[] { "3000", "1000", "1000", "1000", "1000", "1000", "1000", "4000", "8080" })
                .Concat(new[] { "0", "0", "7", "2", "1", "1", "0", "1", "2", "3", "4", "0", "1", "2", "1" })
                .Concat(new[] { "10", "1", "2", "3", "255", "255", "0", "0", "10", "1", "2", "254" })
                .ToArray();
        }

        static void Open(App app, string path)
        {
            // Posted because the menu item opens a file dialog, which AnswerFile then fills in.
            Ui.Post(() => app.Control<ToolStripMenuItem>("miFileOpen").PerformClick());
            Ui.AnswerFile(path);
        }

        [Fact]
        public void OpeningAFileFillsThePages()
        {
            using (App app = new App())
            {
                string path = Path.Combine(app.Folder, "open.RTU");
                File.WriteAllLines(path, Layout110("152"));
                Open(app, path);
                Assert.Equal("     Configuração recebida com sucesso.", Ui.AnswerMessage());
                Ui.Do(() =>
                {
                    Assert.Equal(30m, app.Control<NumericUpDown>("nudOF7_S1").Value);
                    Assert.Equal(-30m, app.Control<NumericUpDown>("nudOF7_S8").Value);
                    Assert.Equal(9m, app.Control<NumericUpDown>("nudFLEC_MinS8").Value);
                    Assert.Equal(4000m, app.Control<NumericUpDown>("nudFLEC_MaxS8").Value);
                    Assert.Equal(8080m, app.Control<NumericUpDown>("nudCommunicationPort").Value);
                    Assert.Equal(0m, app.Control<NumericUpDown>("nudERS").Value);
                    Assert.True(app.Control<RadioButton>("rdbDNP").Checked);
                    Assert.Equal(7, app.Control<ComboBox>("cmbVCS").SelectedIndex);
                    Assert.True(app.Control<RadioButton>("rdbHEC_S1").Checked);
                    Assert.False(app.Control<RadioButton>("rdbHEC_S2").Checked);
                    Assert.True(app.Control<RadioButton>("rdbSE_ETH_Ethernet").Checked);
                    Assert.True(app.Control<GroupBox>("gpbETH").Enabled);
                    Assert.Equal(254m, app.Control<NumericUpDown>("nudDefaultGateway04").Value);
                });
            }
        }

        [Fact]
        public void AFileOfAnotherEquipmentIsRefused()
        {
            using (App app = new App())
            {
                string path = Path.Combine(app.Folder, "other.RTU");
                // Same layout with equipment 151 instead of the 152 that the opening and saving
                // tests use.
                File.WriteAllLines(path, Layout110("151"));
                Open(app, path);
                Assert.Contains("Não é possível continuar.", Ui.AnswerMessage());
                // A refused file must leave the defaults in place: offset 0 and port 502.
                Assert.Equal(0m, Ui.Run(() => app.Control<NumericUpDown>("nudOF7_S1").Value));
                Assert.Equal(502m, Ui.Run(() => app.Control<NumericUpDown>("nudCommunicationPort").Value));
            }
        }

        [Fact]
        public void SavingWritesTheHeaderAndThePageValues()
        {
            using (App app = new App())
            {
                Ui.Do(() =>
                {
                    app.Control<NumericUpDown>("nudOF7_S2").Value = -12;
                    app.Control<NumericUpDown>("nudFLEC_MaxS3").Value = 4321;
                    app.Control<NumericUpDown>("nudERS").Value = 42;
                    app.Control<NumericUpDown>("nudCommunicationPort").Value = 8080;
                });
                string path = Path.Combine(app.Folder, "saved.RTU");
                Ui.Post(() => app.Control<ToolStripMenuItem>("miFileSave").PerformClick());
                Ui.AnswerFile(path);
                // The confirmation message names the saved file.
                Assert.Contains("saved.RTU", Ui.AnswerMessage());

                string[] lines = File.ReadAllLines(path);
                // Offline, the header holds the placeholder identity in the 1.10 layout of the
                // defaults: 10 + 16 + 9 + 27 lines.
                Assert.Equal(62, lines.Length);
                Assert.Equal("152", lines[0]);
                Assert.Equal("1.10", lines[9]);
                // nudOF7_S2 is the second pack 01 value after the 10 header lines, so -12 + 1000 =
                // 988.
                Assert.Equal("988", lines[11]);
                // Index 28 = 10 header + 16 pack 01 + 2, the third maximum. Index 34 is the port
                // at the end of pack 02, and 35 is nudERS opening pack 03.
                Assert.Equal("4321", lines[28]);
                Assert.Equal("8080", lines[34]);
                Assert.Equal("42", lines[35]);
                Assert.Equal("3", lines[37]);

                // The saved file opens again into the pages.
                Ui.Do(() =>
                {
                    // Reset to the defaults first, so the values seen after opening can only have
                    // come from the file.
                    app.Control<NumericUpDown>("nudOF7_S2").Value = 0;
                    app.Control<NumericUpDown>("nudCommunicationPort").Value = 502;
                });
                Open(app, path);
                Assert.Equal("     Configuração recebida com sucesso.", Ui.AnswerMessage());
                Assert.Equal(-12m, Ui.Run(() => app.Control<NumericUpDown>("nudOF7_S2").Value));
                Assert.Equal(8080m, Ui.Run(() => app.Control<NumericUpDown>("nudCommunicationPort").Value));
            }
        }

        [Fact]
        public void ALanguageSwitchChangesTheTextsAndIsKept()
        {
            using (App app = new App())
            {
                Ui.Do(() => app.Control<ToolStripMenuItem>("miIngles").PerformClick());
                Ui.Do(() =>
                {
                    Assert.Equal("File", app.Control<ToolStripMenuItem>("miMTArquivos").Text);
                    Assert.Equal("Ethernet settings", app.Control<Button>("btnPage05").Text);
                    Assert.Equal("Input 1", app.Control<Label>("lblHEC_S1").Text);
                    Assert.Equal("Enabled", app.Control<RadioButton>("rdbHEC_S1").Text);
                    Assert.Equal("RTU configurator", app.Form.Text);
                    Assert.Equal("0 to 1 mA", app.Control<ComboBox>("cmbTEC_S1").Items[0]);
                    // Item texts follow the language, and the selection must still be index 4
                    // afterwards.
                    Assert.Equal(4, app.Control<ComboBox>("cmbTEC_S1").SelectedIndex);
                });
                // The choice is written to the current user's registry as LanguageNumberRTU, 3
                // after English and 2 after Spanish.
                Assert.Equal(3, Registry.CurrentUser.OpenSubKey("SOFTWARE\\ELECTRON").GetValue("LanguageNumberRTU"));

                // The flag is a Panel, which has no PerformClick, so its protected OnClick is
                // invoked through reflection to raise Click.
                Ui.Do(() => app.Control<Panel>("pnlFlagSpain").GetType().GetMethod("OnClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                    .Invoke(app.Control<Panel>("pnlFlagSpain"), new object[] { EventArgs.Empty }));
                Assert.Equal("Archivos", Ui.Run(() => app.Control<ToolStripMenuItem>("miMTArquivos").Text));
                Assert.Equal(2, Registry.CurrentUser.OpenSubKey("SOFTWARE\\ELECTRON").GetValue("LanguageNumberRTU"));
            }
        }

        [Fact]
        public void PageButtonsBringTheirPageToTheFront()
        {
            using (App app = new App())
            {
                foreach (var page in new[] { Tuple.Create("btnPage03", "pnlSetupRS485"), Tuple.Create("btnPage05", "pnlSetupEthernet"), Tuple.Create("btnPage01", "pnlSetupDigitalIn") })
                {
                    Ui.Do(() =>
                    {
                        Button button = app.Control<Button>(page.Item1);
                        // The pages switch on MouseDown, which PerformClick would not raise, so
                        // OnMouseDown is invoked on the button directly.
                        typeof(Control).GetMethod("OnMouseDown", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                            .Invoke(button, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                        Control.ControlCollection all = app.Form.Controls;
                        // A lower child index is nearer the front, so the chosen panel must have a
                        // smaller index than each other page panel.
                        int front = all.GetChildIndex(app.Control<Panel>(page.Item2));
                        foreach (string other in new[] { "pnlSetupDigitalIn", "pnlSetupDatalog", "pnlSetupRS485", "pnlStatus", "pnlSetupEthernet" })
                            if (other != page.Item2) Assert.True(front < all.GetChildIndex(app.Control<Panel>(other)), page.Item2 + " behind " + other);
                    });
                }
            }
        }

        [Fact]
        public void SerialAndEthernetChoicesMirrorEachOther()
        {
            using (App app = new App())
            {
                Ui.Do(() =>
                {
                    RadioButton ethernet = app.Control<RadioButton>("rdbSE_ETH_Ethernet");
                    ethernet.Checked = true;
                    // Setting Checked alone raises no MouseClick, and the mirroring runs on the
                    // mouse click, raised here through the protected OnMouseClick.
                    typeof(Control).GetMethod("OnMouseClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Invoke(ethernet, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0) });
                    Assert.True(app.Control<RadioButton>("rdbSE_SRL_Ethernet").Checked);
                    Assert.True(app.Control<GroupBox>("gpbETH").Enabled);
                    Assert.False(app.Control<GroupBox>("gpbSRL").Enabled);
                });
            }
        }

        [Fact]
        public void DeviceAddressZeroShowsTheOffLabel()
        {
            using (App app = new App())
            {
                // Address 0 must show the off label and any other value must hide it.
                Ui.Do(() => app.Control<NumericUpDown>("nudERS").Value = 0);
                Assert.True(Ui.Run(() => app.Control<Label>("lblERSOff").Visible));
                Ui.Do(() => app.Control<NumericUpDown>("nudERS").Value = 5);
                Assert.False(Ui.Run(() => app.Control<Label>("lblERSOff").Visible));
            }
        }

        [Fact]
        public void CloseFromTheMenuClosesTheWindow()
        {
            // No using block: the menu item closes and disposes the window itself, and the test
            // then checks that myTimer was stopped with it.
            App app = new App();
            Ui.Do(() => app.Control<ToolStripMenuItem>("miPRFechar").PerformClick());
            Assert.True(Ui.Run(() => app.Form.IsDisposed));
            Assert.False(Ui.Run(() => app.Control<Timer>("myTimer").Enabled));
        }
    }
}

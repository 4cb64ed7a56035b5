/*
 * Sets one parameter on the main window, opens the print report from the menu, and checks the
 * header fields and table rows in the text the report viewer shows.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace appRTU.Tests
{
    public class ReportTests
    {
        [Fact]
        public void PrintParametersShowsTheConfigurationReport()
        {
            using (App app = new App())
            {
                Ui.Do(() => app.Control<NumericUpDown>("nudERS").Value = 42);
                // Posted rather than run with Do, because the click may not return until the
                // report window is closed.
                Ui.Post(() => app.Control<ToolStripMenuItem>("miFilePrint").PerformClick());
                FormReportParametrizacaoMRE_01 report = (FormReportParametrizacaoMRE_01)Ui.WaitForForm(f => f is FormReportParametrizacaoMRE_01, "the report");
                // The first child control of the report viewer holds the rendered report text.
                string text = Ui.Run(() => Ui.Get<Control>(report, "reportViewer1").Controls[0].Text);
                Ui.Do(() => report.Close());

                Assert.Contains("Language: 1", text);
                Assert.Contains("DCalibragem: " + new DateTime(2026, 1, 15).ToShortDateString(), text);
                Assert.Contains("SVersaoFirmware: 1.10", text);
                Assert.Contains("INumeroSerie: 1000", text);
                Assert.Contains("ID | Parametro | Subparametro | Descricao | Valor", text);
                // The 42 entered in nudERS shows up as the value in the device address row.
                Assert.Contains(" |  |   |  - Endereço do dispositivo | 42", text);
                Assert.Contains(" |  |   |  - Entrada 8 | 4 a 20 mA", text);
            }
        }
    }
}

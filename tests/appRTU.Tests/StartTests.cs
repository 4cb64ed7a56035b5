/*
 * Starts the main window with the test registry settings and checks, on the UI thread, that the
 * pages show their default values, that the identity labels are still empty, and that transmit is
 * disabled before any unit has been read.
 */
using System.Windows.Forms;
using Xunit;

namespace appRTU.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartFillsThePagesFromTheDefaults()
        {
            using (App app = new App())
            {
                Ui.Do(() =>
                {
                    Assert.Equal(1000m, app.Control<NumericUpDown>("nudFLEC_MaxS1").Value);
                    Assert.Equal(502m, app.Control<NumericUpDown>("nudCommunicationPort").Value);
                    Assert.Equal(1m, app.Control<NumericUpDown>("nudERS").Value);
                    Assert.Equal(3, app.Control<ComboBox>("cmbVCS").SelectedIndex);
                    Assert.Equal(4, app.Control<ComboBox>("cmbTEC_S8").SelectedIndex);
                    Assert.Equal(10m, app.Control<NumericUpDown>("nudIPAddress04").Value);
                    // Shows "..." until an identity has been read from a unit.
                    Assert.Equal("...", app.Control<Label>("lblNumeroSerie").Text);
                    Assert.Equal("...", app.Control<Label>("lblCodigoProduto").Text);
                    // Transmit stays disabled because no unit has been read yet.
                    Assert.False(app.Control<ToolStripButton>("btnTX").Enabled);
                    // The status text is in Portuguese because App sets the language to 1.
                    Assert.StartsWith("Versão: Não publicado", app.Control<ToolStripStatusLabel>("tsslblVersion").Text);
                });
            }
        }
    }
}

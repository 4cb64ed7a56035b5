/*
 * Renders the configuration report: the caller fills the data table and the header values through
 * the properties and then shows the form. Load binds them to the embedded report definition and
 * refreshes the viewer. Everything is read only in Load, so the properties must be set before the
 * form is shown.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;

namespace appRTU
{
    /// <summary>
    /// Shows the configuration table built by FormRTU in a report, with the calibration date,
    /// firmware version and serial number as report parameters.
    /// </summary>
    public class FormReportParametrizacaoMRE_01 : System.Windows.Forms.Form
    {
        private DataTable dt;
        public DataTable DT
        {
            get { return dt; }
            set { dt = value; }
        }

        private int iLanguage;
        public int ILanguage
        {
            get { return iLanguage; }
            set { iLanguage = value; }
        }

        private DateTime dCalibragem;
        public DateTime DCalibragem
        {
            get { return dCalibragem; }
            set { dCalibragem = value; }
        }

        private string sVersaoFirmware;
        public string SVersaoFirmware
        {
            get { return sVersaoFirmware; }
            set { sVersaoFirmware = value; }
        }

        private int iNumeroSerie;
        public int INumeroSerie
        {
            get { return iNumeroSerie; }
            set { iNumeroSerie = value; }
        }

        private Microsoft.Reporting.WinForms.ReportViewer reportViewer1;

        public FormReportParametrizacaoMRE_01()
        {
            InitializeComponent();
        }

        private void FormReportParametrizacaoMRE_01_Load(object sender, EventArgs e)
        {
            // The resource name is the project's default namespace plus the .rdlc file name, and
            // it must match how the definition is embedded.
            reportViewer1.LocalReport.ReportEmbeddedResource = "appRTU.ReportParametrizacaoMRE_01.rdlc";
            // Clearing first means a second Load does not leave two sources under the same name.
            reportViewer1.LocalReport.DataSources.Clear();
            // DataSet1 must be the dataset name the report definition declares.
            reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DataSet1", dt));
            // Parameter names must match those declared in the definition. Every value is passed
            // as text, with the calibration date in the current culture's short date form.
            reportViewer1.LocalReport.SetParameters(new ReportParameter[] {
                new ReportParameter("Language", iLanguage.ToString()),
                new ReportParameter("DCalibragem", dCalibragem.ToShortDateString()),
                new ReportParameter("SVersaoFirmware", sVersaoFirmware),
                new ReportParameter("INumeroSerie", iNumeroSerie.ToString()) });
            reportViewer1.RefreshReport();
        }

        private void InitializeComponent()
        {
            this.reportViewer1 = new Microsoft.Reporting.WinForms.ReportViewer();
            this.SuspendLayout();

            this.reportViewer1.Dock = DockStyle.Fill;
            this.reportViewer1.Name = "reportViewer1";

            this.ClientSize = new Size(800, 600);
            this.Controls.Add(this.reportViewer1);
            this.Name = "FormReportParametrizacaoMRE_01";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = ClassLanguages.RetornaMensagem("ImprimirParametros");
            this.Load += new System.EventHandler(this.FormReportParametrizacaoMRE_01_Load);
            this.ResumeLayout(false);
        }
    }
}

// Stand-in for the Microsoft.Reporting.WinForms report viewer, which cannot be had on this
// machine. It does not render a report layout: it lists the report's parameters and every row
// of the data source it was handed, as plain text, in the columns the report definition names.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly TextBox txtReport = new TextBox();

        public ReportViewer()
        {
            txtReport.Multiline = true;
            txtReport.ReadOnly = true;
            txtReport.ScrollBars = ScrollBars.Both;
            txtReport.WordWrap = false;
            txtReport.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
            txtReport.Dock = DockStyle.Fill;
            Controls.Add(txtReport);
        }

        public LocalReport LocalReport
        {
            get { return localReport; }
        }

        public void RefreshReport()
        {
            // Builds the text synchronously here, whereas the real viewer processes the report in
            // the background and signals completion through RenderingComplete.
            txtReport.Text = localReport.Render();
            txtReport.Select(0, 0);
        }
    }

    public class LocalReport
    {
        private string reportEmbeddedResource;
        private Assembly resourceAssembly;
        private readonly Collection<ReportDataSource> dataSources = new Collection<ReportDataSource>();
        private readonly List<ReportParameter> parameters = new List<ReportParameter>();

        /// <summary>
        /// Name of the report definition embedded in the assembly that sets it.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return reportEmbeddedResource; }
            set
            {
                reportEmbeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public Collection<ReportDataSource> DataSources
        {
            get { return dataSources; }
        }

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            foreach (ReportParameter p in values)
            {
                // Any name is accepted and kept here, whereas the real LocalReport.SetParameters
                // throws when a parameter is not defined in the report.
                parameters.RemoveAll(x => x.Name == p.Name);
                parameters.Add(p);
            }
        }

        internal string Render()
        {
            XDocument rdl;
            using (Stream s = resourceAssembly.GetManifestResourceStream(reportEmbeddedResource))
            {
                if (s == null) throw new InvalidOperationException("Report definition not found: " + reportEmbeddedResource);
                rdl = XDocument.Load(s);
            }

            StringBuilder sb = new StringBuilder();
            // Parameters in the order the definition declares them.
            foreach (XElement p in rdl.Descendants().Where(e => e.Name.LocalName == "ReportParameter"))
            {
                string name = (string)p.Attribute("Name");
                ReportParameter given = parameters.FirstOrDefault(x => x.Name == name);
                sb.AppendLine(name + ": " + (given == null ? "" : string.Join(", ", given.Values)));
            }
            sb.AppendLine();

            foreach (XElement ds in rdl.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string dsName = (string)ds.Attribute("Name");
                ReportDataSource source = dataSources.FirstOrDefault(x => x.Name == dsName);
                if (source == null) throw new InvalidOperationException("No data source for " + dsName);
                List<string> fields = ds.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                sb.AppendLine(string.Join(" | ", fields));
                foreach (DataRow row in ((DataTable)source.Value).Rows)
                    sb.AppendLine(string.Join(" | ", fields.Select(f => Convert.ToString(row[f]))));
            }
            return sb.ToString();
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; set; }
        public List<string> Values { get; private set; }
    }
}

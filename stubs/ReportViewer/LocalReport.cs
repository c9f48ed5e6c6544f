// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): see ReportViewer.cs.
using System.Collections.Generic;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// A report processed on this machine: its definition file and its data sources.
    /// </summary>
    public class LocalReport
    {
        public LocalReport()
        {
            this.DataSources = new List<ReportDataSource>();
        }

        public string ReportPath { get; set; }

        public string ReportEmbeddedResource { get; set; }

        public bool EnableExternalImages { get; set; }

        public bool EnableHyperlinks { get; set; }

        public IList<ReportDataSource> DataSources { get; private set; }
    }
}

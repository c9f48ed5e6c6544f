// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): no package serves the report viewer
// here, and it is a renderer, so it is not rebuilt. This control reads the report definition that
// LocalReport.ReportPath names and shows, as plain text, for each dataset the definition declares,
// the rows of the data source of that name with the fields the definition lists. It prints nothing.
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private TextBox tekstRaportu;

        public ReportViewer()
        {
            this.LocalReport = new LocalReport();
            this.tekstRaportu = new TextBox { Name = "tekstRaportu", Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };
            Button btOdswiez = new Button { Name = "btOdswiez", Text = "Refresh", Dock = DockStyle.Top };
            btOdswiez.Click += this.btOdswiez_Click;
            this.Controls.Add(this.tekstRaportu);
            this.Controls.Add(btOdswiez);
        }

        /// <summary>
        /// Raised by the Refresh button before the report is shown again.
        /// </summary>
        public event CancelEventHandler ReportRefresh;

        public LocalReport LocalReport { get; private set; }

        public void RefreshReport()
        {
            string sciezka = this.LocalReport.ReportPath;
            if (!Path.IsPathRooted(sciezka))
            {
                sciezka = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sciezka);
            }
            StringBuilder tekst = new StringBuilder();
            foreach (XElement zbior in XDocument.Load(sciezka).Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string nazwa = (string)zbior.Attribute("Name");
                tekst.AppendLine("[" + nazwa + "]");
                ReportDataSource zrodlo = this.LocalReport.DataSources.FirstOrDefault(d => d.Name == nazwa);
                if (zrodlo == null)
                {
                    tekst.AppendLine("(no data source " + nazwa + ")");
                    continue;
                }
                var pola = zbior.Descendants().Where(e => e.Name.LocalName == "DataField").Select(e => e.Value).ToList();
                foreach (object wiersz in (IEnumerable)zrodlo.Value)
                {
                    tekst.AppendLine(string.Join("; ", pola.Select(p => p + ": " + Convert.ToString(wiersz.GetType().GetProperty(p).GetValue(wiersz, null)))));
                }
            }
            this.tekstRaportu.Text = tekst.ToString();
        }

        private void btOdswiez_Click(object sender, EventArgs e)
        {
            CancelEventArgs args = new CancelEventArgs();
            if (this.ReportRefresh != null)
            {
                this.ReportRefresh(this, args);
            }
            if (!args.Cancel)
            {
                this.RefreshReport();
            }
        }
    }
}

// Stand-in for Microsoft.Reporting.WinForms (ReportViewer): see ReportViewer.cs.
namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Data for one dataset of the report definition, found by its name.
    /// </summary>
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            this.Name = name;
            this.Value = value;
        }

        public string Name { get; set; }

        public object Value { get; set; }
    }
}

// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), which is not served: a named
// data source, the rows that the report's DataSet of the same name reads.
namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }

        /// <summary>
        /// The rows: any enumerable of objects whose properties the report's fields name.
        /// </summary>
        public object Value { get; set; }
    }
}

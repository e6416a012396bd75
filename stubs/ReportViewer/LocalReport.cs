// Stand-in for Microsoft's ReportViewer (Microsoft.Reporting.WinForms), which is not served: the
// report a ReportViewer shows, named by its embedded RDLC resource, with the data sources it reads.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        public LocalReport()
        {
            DataSources = new Collection<ReportDataSource>();
        }

        /// <summary>
        /// Manifest resource name of the RDLC, for example "MyApp.Reports.Report.rdlc".
        /// </summary>
        public string ReportEmbeddedResource { get; set; }

        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; private set; }

        /// <summary>
        /// Opens the embedded RDLC from whichever loaded assembly holds a resource of that name.
        /// </summary>
        internal Stream OpenDefinition()
        {
            var assembly = AppDomain.CurrentDomain.GetAssemblies()
                .Where(x => !x.IsDynamic)
                .FirstOrDefault(x => x.GetManifestResourceNames().Contains(ReportEmbeddedResource));
            if (assembly == null)
            {
                throw new InvalidOperationException(string.Format("No loaded assembly holds the report resource '{0}'.", ReportEmbeddedResource));
            }
            return assembly.GetManifestResourceStream(ReportEmbeddedResource);
        }
    }
}

// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// Base of the generated report classes; their embedded .rpt layouts are not read.
using System.IO;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportClass : ReportDocument
    {
        public virtual string ResourceName { get; set; }

        public virtual bool NewGenerator { get; set; }

        public virtual string FullResourceName { get; set; }

        /// <summary>
        /// "rptTrips.rpt" gives "rptTrips"; without a resource name, the class name.
        /// </summary>
        internal override string Title
        {
            get { return string.IsNullOrEmpty(ResourceName) ? base.Title : Path.GetFileNameWithoutExtension(ResourceName); }
        }
    }
}

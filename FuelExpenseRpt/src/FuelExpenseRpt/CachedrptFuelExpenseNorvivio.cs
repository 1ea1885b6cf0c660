/*
 * Supplies a cacheable factory for the Crystal Reports fuel-expense layout. CreateReport builds a
 * new rptFuelExpenseNorvivio and hands it this component's Site. The properties fix caching to on,
 * with the default timeout and no shared database logon. Their setters ignore any assigned value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace FuelExpenseRpt
{
    /// <summary>
    /// Gives the report engine a cacheable factory for rptFuelExpenseNorvivio.
    /// </summary>
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptFuelExpenseNorvivio : Component, ICachedReport
    {
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get { return true; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get { return false; }
            set { }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get { return CachedReportConstants.DEFAULT_TIMEOUT; }
            set { }
        }

        public virtual ReportDocument CreateReport()
        {
            rptFuelExpenseNorvivio rptFuelExpenseNorvivio = new rptFuelExpenseNorvivio();
            ((Component)rptFuelExpenseNorvivio).Site = Site;
            return rptFuelExpenseNorvivio;
        }

        /// <summary>
        /// Returns null for every request, whatever the request holds.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string result = null;
            return result;
        }
    }
}

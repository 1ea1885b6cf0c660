/*
 * Supplies the caching wrapper for the region-movements Crystal report. It marks the report as
 * cacheable with the default timeout, turns off shared database logon info, and builds a new
 * rptRegionMovements whenever a report is requested.
 */
namespace RegionMovementsRpt
{
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.ReportSource;
    using CrystalDecisions.Shared;
    using System;
    using System.ComponentModel;
    using System.Drawing;

    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptRegionMovements : Component, ICachedReport
    {
        public CachedrptRegionMovements()
        {
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            // The setter discards the value, so IsCacheable always reads true; the other two
            // properties also ignore their setters in the same way.
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        public virtual ReportDocument CreateReport()
        {
            rptRegionMovements movements = new rptRegionMovements();
            // The new report takes this component's Site, so it runs in the same container context
            // as the wrapper.
            movements.Site = base.Site;
            return movements;
        }

        /// <summary>
        /// Returning null supplies no custom cache key for the request.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            return null;
        }
    }
}

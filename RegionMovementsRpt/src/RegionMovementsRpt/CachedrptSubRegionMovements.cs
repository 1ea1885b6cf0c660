/*
 * Wraps the rptSubRegionMovements report as a designer component implementing ICachedReport, so a
 * Crystal Reports cache can build instances of it on demand. The caching properties return fixed
 * values, and CreateReport builds a fresh report each call.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;

namespace RegionMovementsRpt {
    [ToolboxBitmapAttribute(typeof(ExportOptions), "report.bmp")]
    public class CachedrptSubRegionMovements : Component, ICachedReport {
        public CachedrptSubRegionMovements() {}
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable {
            get {
                return true;
            }
            // The value is discarded, so IsCacheable stays true.
            set {}
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo {
            get {
                return false;
            }
            // Assignments are ignored; this always reports false.
            set {}
        }
        
        [BrowsableAttribute(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual System.TimeSpan CacheTimeOut {
            get {
                // Every instance shares the library's default timeout.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set {}
        }
        
        public virtual ReportDocument CreateReport() {
            rptSubRegionMovements rpt = new rptSubRegionMovements();
            // The new report gets this component's Site.
            rpt.Site = this.Site;
            return rpt;
        }
        
        public virtual string GetCustomizedCacheKey(RequestContext request) {
            // Every request gets null; no key is built from the request.
            String key = null;
            return key;
        }
    }
}

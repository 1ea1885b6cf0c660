namespace DistancePerDayRpt
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using CrystalDecisions.ReportSource;

    /// <summary>
    /// Cache wrapper that Crystal Reports uses to create and cache instances of rptDistancePerDay.
    /// Every setter is empty, so the values below are fixed and assignments are ignored.
    /// </summary>
    [ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptDistancePerDay : Component, ICachedReport
    {
        public CachedrptDistancePerDay() {}

        /// <summary>
        /// Returns a Boolean value that indicates whether the report is to be cached.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always cacheable; a cached copy lives for CachedReportConstants.DEFAULT_TIMEOUT.
                return true;
            }
            set { }
        }

        /// <summary>
        /// Returns a Boolean value indicating whether the report's data is to be shared across all users.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Logon information is never shared between users of a cached report.
                return false;
            }
            set { }
        }

        /// <summary>
        /// Returns the duration that a cached report stays in the cache.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set { }
        }

        /// <summary>
        /// Creates the report document object  
        /// </summary>
        /// <remarks>
        /// </remarks>
        public virtual ReportDocument CreateReport()
        {
            rptDistancePerDay rpt = new rptDistancePerDay();
            // Passes this component's Site on so the new report sits in the same container.
            rpt.Site = Site;

            return rpt;
        }

        /// <summary>
        /// Provides a basis for custom CacheKey calculation 
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;

            // The default cache Key is calculated based 
            // on the rowcount, ReportName, RowOffset, report 
            // filter and parameter fields.  Please override this
            // function if you require custom cache keys.
            return key;
        }


    }

    /// <summary>
    /// Strongly typed report bound to the embedded rptDistancePerDay.rpt layout.
    /// </summary>
    public class rptDistancePerDay : global::CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        
        public rptDistancePerDay() {}

        public override string ResourceName
        {
            get { return "rptDistancePerDay.rpt"; }
            set { /* NOTE : Unable to set resource name */ }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { /* NOTE: Can't set the generator */ }
        }

        public override string FullResourceName
        {
            // Must equal the default namespace plus the file name under which the .rpt is
            // embedded, or the layout cannot be found.
            get { return "DistancePerDayRpt.rptDistancePerDay.rpt"; }
            set { /* NOTE : Unable to set resource name */ }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            // The section properties index ReportDefinition.Sections by position, 0 to 8, in the
            // layout's section order. Adding, removing or reordering sections in the .rpt changes
            // which section each property returns, and an index past the last section throws.
            get { return this.ReportDefinition.Sections[0]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get { return this.ReportDefinition.Sections[1]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get { return this.ReportDefinition.Sections[2]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get { return this.ReportDefinition.Sections[3]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get { return this.ReportDefinition.Sections[4]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get { return this.ReportDefinition.Sections[5]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get { return this.ReportDefinition.Sections[6]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get { return this.ReportDefinition.Sections[7]; }
        }

        [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public global::CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get { return this.ReportDefinition.Sections[8]; }
        }
    }
}

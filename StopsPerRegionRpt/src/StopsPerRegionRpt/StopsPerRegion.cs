/*
 * Declares a Crystal Reports typed report for the stops-per-region layout, and a cache-aware
 * component that creates it. rptStopsPerRegion names the embedded .rpt resource and exposes the
 * layout's sections by position. CachedrptStopsPerRegion reports fixed caching settings and
 * returns a fresh rptStopsPerRegion from CreateReport. Every setter here ignores its value, so the
 * getters keep returning the same constants.
 */
using System;
using System.ComponentModel;
using System.Drawing;

using STmodConstants;
using DataAnalysatorTestN;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;


namespace StopsPerRegionRpt
{
    public class rptStopsPerRegion : ReportClass
    {
        public rptStopsPerRegion()
        { 
        }
        public override string ResourceName
        {
            get
            {
                // The short layout name; FullResourceName below adds the StopsPerRegionRpt
                // namespace, and both must match the name under which the .rpt file is embedded.
                return "rptStopsPerRegion.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Do nothing
            }
        }

        public override string FullResourceName
        {
            get
            {
                return "StopsPerRegionRpt.rptStopsPerRegion.rpt";
            }
            set
            {
                // Do nothing
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            // Each section property returns the section at a fixed index of the loaded layout, and
            // the names do not follow index order: GroupHeaderSection2 is index 6, after
            // GroupHeaderSection5 at index 5. Adding, removing or reordering sections in the .rpt
            // shifts these indices, and an index past the last section throws.
            get { return ReportDefinition.Sections[0]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get { return ReportDefinition.Sections[3]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4
        {
            get { return ReportDefinition.Sections[4]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5
        {
            get { return ReportDefinition.Sections[5]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get { return ReportDefinition.Sections[6]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection6
        {
            get { return ReportDefinition.Sections[7]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get { return ReportDefinition.Sections[8]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            get { return ReportDefinition.Sections[9]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[10]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get { return ReportDefinition.Sections[11]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[12]; }
        }
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            get { return ReportDefinition.Sections[13]; }
        }
    }
    [ToolboxBitmap(typeof(ExportOptions), "report.bmp")]
    public class CachedrptStopsPerRegion : Component, ICachedReport
    {
        public CachedrptStopsPerRegion()
        {
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                // Always true, so the report framework may cache reports made by this component.
                return true;
            }
            set
            {
                // do nothing.
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool ShareDBLogonInfo
        {
            get
            {
                // Each cached report keeps its own database logon information instead of sharing
                // it.
                return false;
            }
            set
            {
                // do nothing.
            }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual TimeSpan CacheTimeOut
        {
            get
            {
                // The cache lifetime is the library default; assigning another value has no
                // effect.
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
                // do nothing.
            }
        }

        public virtual ReportDocument CreateReport()
        {
            // A new report is created on every call, and it is given this component's Site, so it
            // sits in the same container as the component.
            rptStopsPerRegion rpt = new rptStopsPerRegion();
            rpt.Site = this.Site;
            return rpt;
        }

        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            // The default cache key is generated by ReportSource(RequestContext), 
            // you can customize the cache key by returning the string value directly.
            // NOTE: Cache key is case-sensitive.
            return key;
        }
    }
}

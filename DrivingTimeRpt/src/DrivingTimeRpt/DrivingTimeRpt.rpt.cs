/*
 * Gives typed access to a Crystal Reports document that the engine loads from this assembly's
 * embedded resources, plus a cache component that hands out new instances of it. rptDrivingTime
 * adds no logic of its own: it names its resource and exposes the sections at positions 0 through
 * 13 of ReportDefinition.Sections as properties. CommonMethods.LoadReport builds an rptDrivingTime
 * directly and fills it from the generated XML, and CachedrptDrivingTime.CreateReport builds one
 * for the caching engine. The section properties are bound by index alone, so reordering, adding
 * or removing sections in the .rpt layout silently changes which section each property returns.
 */
using System;
using System.Drawing;
using System.Resources;
using System.ComponentModel;
using System.Security.Permissions;
using System.Runtime.Serialization;
using CrystalDecisions.Shared;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
namespace DrivingTimeRpt
{
    /// <summary>
    /// The report layout is not in code; the ReportClass base reads it from the embedded .rpt named
    /// by the resource properties below, so this class only takes part in that lookup.
    /// </summary>
    public class rptDrivingTime : CrystalDecisions.CrystalReports.Engine.ReportClass
    {
        public rptDrivingTime() 
        {
        }
        /// <summary>
        /// The getter always returns the short resource name, and the setter discards any value, so
        /// the name cannot be changed at run time.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptDrivingTime.rpt";
            }
            set
            {
            }
        }
        /// <summary>
        /// Always reports true, and any assignment is ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
            }
        }
        /// <summary>
        /// The namespace-qualified form of ResourceName. It has to stay in step with the namespace
        /// and the .rpt file name, or the layout lookup no longer finds the embedded report.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "DrivingTimeRpt.rptDrivingTime.rpt";
            }
            set
            {
            }
        }
        
        /// <summary>
        /// Returns the section at index 0. The two attributes keep this and every other section
        /// property out of the designer's property grid and out of designer serialization.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[0];
            }
        }
        
        /// <summary>
        /// Returns the section at index 1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[1];
            }
        }
        
        /// <summary>
        /// Returns the section at index 2. The names do not follow the order: GroupHeaderSection2
        /// comes before GroupHeaderSection1.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[2];
            }
        }
        
        /// <summary>
        /// Returns the section at index 3, after GroupHeaderSection2, so the number in a name says
        /// nothing about its position.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[3];
            }
        }
        
        /// <summary>
        /// Returns the section at index 4.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[4];
            }
        }
        
        /// <summary>
        /// Returns the section at index 5.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[5];
            }
        }
        
        /// <summary>
        /// Returns the section at index 6. No GroupHeaderSection5 property exists, so the numbers
        /// in the names skip a value.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[6];
            }
        }
        
        /// <summary>
        /// Returns the section at index 7, which falls between the group headers and the group
        /// footers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[7];
            }
        }
        
        /// <summary>
        /// Returns the section at index 8, the first of the group footers in index order.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[8];
            }
        }
        
        /// <summary>
        /// Returns the section at index 9.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[9];
            }
        }
        
        /// <summary>
        /// Returns the section at index 10. As with the headers, footer 1 comes after footers 2 and
        /// 3.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[10];
            }
        }
        
        /// <summary>
        /// Returns the section at index 11.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[11];
            }
        }
        
        /// <summary>
        /// Returns the section at index 12.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CrystalDecisions.CrystalReports.Engine.Section Section4
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[12];
            }
        }
        
        /// <summary>
        /// Returns the section at index 13, the highest index exposed here.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CrystalDecisions.CrystalReports.Engine.Section Section5
        {
            get
            {
                return ((CrystalDecisions.CrystalReports.Engine.ReportDocument)(this)).ReportDefinition.Sections[13];
            }
        }
    }
    
    /// <summary>
    /// The component form of the report that the Crystal caching interface uses. The getters return
    /// fixed values, and each setter ignores what it is given.
    /// </summary>
    [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
    public class CachedrptDrivingTime : Component, ICachedReport
    {
        public CachedrptDrivingTime()
        {
        }

        /// <summary>
        /// Always true, so the report is marked as cacheable.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool IsCacheable
        {
            get
            {
                return true;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always false; assigning a value has no effect.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

        /// <summary>
        /// Always the library's default timeout constant.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public virtual System.TimeSpan CacheTimeOut
        {
            get
            {
                return CachedReportConstants.DEFAULT_TIMEOUT;
            }
            set
            {
            }
        }

        /// <summary>
        /// Each call builds a new rptDrivingTime, so callers never share an instance. The
        /// component's Site is passed on so that the report sits in the same design-time container.
        /// </summary>
        public virtual ReportDocument CreateReport()
        {
            rptDrivingTime rpt = new rptDrivingTime();
            rpt.Site = this.Site;
            return rpt;
        }

        /// <summary>
        /// Returns null for every request; the request is not read.
        /// </summary>
        public virtual string GetCustomizedCacheKey(RequestContext request)
        {
            string key = null;
            return key;
        }
    }
}

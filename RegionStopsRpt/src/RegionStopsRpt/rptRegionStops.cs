/*
 * Ties the typed report class to the Crystal Reports layout embedded in the assembly, and exposes
 * that layout's twelve sections as named properties, each picked by its position in the layout.
 */
using System.ComponentModel;

namespace RegionStopsRpt
{
/// <summary>
/// Created by LoadReport, which reads the XML data set into it; the empty constructor leaves
/// loading the layout to the base class.
/// </summary>
public class rptRegionStops : CrystalDecisions.CrystalReports.Engine.ReportClass
{
    public rptRegionStops()
    {
    }

    /// <summary>
    /// Short name of the embedded layout resource; the setter discards any value, so every instance
    /// loads the same layout.
    /// </summary>
    public override string ResourceName
    {
        get
        {
            return "rptRegionStops.rpt";
        }
        set
        {
            // do nothing. Resource name for this report is always fixed.
        }
    }

    /// <summary>
    /// Always reports true; the setter discards any value.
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
    /// Namespace-qualified form of the short resource name above; assignments are likewise
    /// discarded.
    /// </summary>
    public override string FullResourceName
    {
        get
        {
            return "RegionStopsRpt.rptRegionStops.rpt";
        }
        set
        {
            // do nothing. Resource name for this report is always fixed.
        }
    }


    /// <summary>
    /// Each section property returns the section at a fixed index, Sections[0] through Sections[11]
    /// in declaration order; the attributes keep them out of the designer's property grid and out
    /// of designer serialization.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
        get
        {
            return this.ReportDefinition.Sections[0];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
        get
        {
            return this.ReportDefinition.Sections[1];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
        get
        {
            return this.ReportDefinition.Sections[2];
        }
    }

    /// <summary>
    /// Position, not the number in the name, decides which section this is: GroupHeaderSection5 is
    /// the fourth section and comes before GroupHeaderSection2.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
    {
        get
        {
            return this.ReportDefinition.Sections[3];
        }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
    {
        get
        {
            return this.ReportDefinition.Sections[4];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
    {
        get
        {
            return this.ReportDefinition.Sections[5];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
        get
        {
            return this.ReportDefinition.Sections[6];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
        get
        {
            return this.ReportDefinition.Sections[7];
        }
    }



    /// <summary>
    /// GroupFooterSection3 follows GroupFooterSection1 directly at index 8; no property is named
    /// GroupFooterSection2.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
    {
        get
        {
            return this.ReportDefinition.Sections[8];
        }
    }
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection4
    {
        get
        {
            return this.ReportDefinition.Sections[9];
        }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
        get
        {
            return this.ReportDefinition.Sections[10];
        }
    }

    /// <summary>
    /// Last section, at index 11; adding or removing sections in the layout shifts which section
    /// every one of these indexes returns.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
        get
        {
            return this.ReportDefinition.Sections[11];
        }
    }
}
}

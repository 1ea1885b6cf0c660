/*
 * Defines the typed Crystal Reports class for the fuel expense layout, which
 * CachedrptFuelExpense.CreateReport instantiates. ResourceName and FullResourceName give the
 * engine the embedded .rpt file to load. Their setters, like the one for NewGenerator, ignore any
 * assigned value. The section properties read ReportDefinition.Sections by fixed positions 0 to
 * 10, so they line up only while the layout keeps that section order.
 */
namespace FuelExpenseRpt
{
  public class rptFuelExpense : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    public rptFuelExpense() { }

    public override string ResourceName
    {
      get { return "rptFuelExpense.rpt"; }
      set {/* Do nothing as setting not supported*/}
    }

    public override bool NewGenerator
    {
      get { return true; }
      set {/* Do nothing as setting not supported*/}
    }

    public override string FullResourceName
    {
      // This is the namespace joined with the file name, and it has to match the resource name
      // embedded in the assembly. Renaming either one without updating this string breaks loading.
      get { return "FuelExpenseRpt.rptFuelExpense.rpt"; }
      set { /* Do nothing as setting not supported*/}
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      // Reading any section property goes through ReportDefinition, so it relies on the report
      // definition being available.
      get { return ReportDefinition.Sections[0]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get { return ReportDefinition.Sections[1]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
      get { return ReportDefinition.Sections[2]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
    {
      // GroupHeaderSection3 sits at index 3, ahead of GroupHeaderSection2 at index 4. The digit in
      // a name does not give the position, so go by the index.
      get { return ReportDefinition.Sections[3]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
    {
      get { return ReportDefinition.Sections[4]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
    {
      get { return ReportDefinition.Sections[5]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      // Section3 is at index 6, after the four group header sections, not third in order.
      get { return ReportDefinition.Sections[6]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get { return ReportDefinition.Sections[7]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      get { return ReportDefinition.Sections[8]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection1
    {
      // ReportFooterSection1 is at index 9, and Section5 at index 10 is the last one. A layout
      // with fewer sections makes the higher indices fail.
      get { return ReportDefinition.Sections[9]; }
    }

    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable(false)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get { return ReportDefinition.Sections[10]; }
    }
  }
}

/*
 * Exposes the embedded report rptSubWorkingTime.rpt as a typed Crystal Reports ReportClass. It
 * supplies the fixed resource names through which the engine locates the definition in the
 * assembly. It also offers shortcut properties for the first five report sections, taken by
 * position.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace WorkingTimeRpt {
/// <summary>
///Summary description for rptSubWorkingTime.
///</summary>
public class rptSubWorkingTime : CrystalDecisions.CrystalReports.Engine.ReportClass
{
	public  rptSubWorkingTime()
	{
	}
	
	/// <summary>
	/// The short resource file name of the report definition; the empty setter ignores assignments,
	/// as do the setters below.
	/// </summary>
	public override string ResourceName
	{
	    get { return "rptSubWorkingTime.rpt"; }
	    set { }
	}
	
	/// <summary>
	/// Always returns true, whatever is assigned.
	/// </summary>
	public override bool NewGenerator 
	{
	    get { return true; }
	    set { }
	}
	
	/// <summary>
	/// Namespace-qualified name of the embedded resource holding the report definition.
	/// </summary>
	public override string FullResourceName
	{
	    get { return "WorkingTimeRpt.rptSubWorkingTime.rpt"; }
	    set { }
	}	

	/// <summary>
	/// Hidden from the property grid and from designer code serialization. Section1 to Section5
	/// return sections 0 to 4 by position in ReportDefinition, so they depend on the section order
	/// stored in the .rpt file.
	/// </summary>
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section1
	{
		get
		{
	  		return ReportDefinition.Sections[0];
		}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section2
	{
		get
		{
	  		return ReportDefinition.Sections[1];
		}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section3
	{
		get
		{
	  		return ReportDefinition.Sections[2];
		}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section4
	{
		get
		{
	  		return ReportDefinition.Sections[3];
		}
	}
	
	[Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public CrystalDecisions.CrystalReports.Engine.Section Section5
	{
		get
		{
	  		return ReportDefinition.Sections[4];
		}
	}
}
}

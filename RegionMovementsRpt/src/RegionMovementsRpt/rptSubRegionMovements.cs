/*
 * Typed Crystal report class for the subreport layout embedded in this assembly. The resource-name
 * properties tell the engine where to find the .rpt, and their setters discard any value, so the
 * names stay fixed. The Section properties expose the first five sections of the loaded definition
 * by position.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace RegionMovementsRpt
{
	/// <summary>
	/// Summary description for rptSubRegionMovements.
	/// </summary>
	public class rptSubRegionMovements : ReportClass
	{
		public rptSubRegionMovements()
		{}

		public override string ResourceName
		{
			get { return "rptSubRegionMovements.rpt"; }
			set	{}
		}
		public override bool NewGenerator
		{
			get { return true;}
			set	{}
		}
		public override string FullResourceName
		{
			// Equals the namespace prefix followed by ResourceName. Both must change together if
			// the embedded file is renamed or moved.
			get	{ return "RegionMovementsRpt.rptSubRegionMovements.rpt";}
			set	{}
		}

		/// <summary>
		/// Hidden from designer serialization and the property browser, so design tools neither
		/// save nor show these computed section lookups.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get { return ReportDefinition.Sections[0]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get { return ReportDefinition.Sections[1]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get { return ReportDefinition.Sections[2]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get { return ReportDefinition.Sections[3]; }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get { return ReportDefinition.Sections[4]; }
		}
	}
}

/*
 * Strongly typed Crystal Reports class for the combined alerts layout. It names the embedded
 * report resource and exposes each report section through its position in the report definition,
 * so the section properties stay correct only while the sections in the .rpt file keep this order.
 */
using System.ComponentModel;
using System.Security.Permissions;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

// Please note, in order for this .rpt file to be deserialized, you need
// to add an assembly reference to the .rpt file's .resources in all assemblies
// that deserialize the file.
// You do not need to do this if the .rpt file does not contain references to graphic objects
namespace CombinedAlertsRpt
{
	public class rptCombinedAlerts : ReportClass
	{
		public rptCombinedAlerts()
		{
		}

		/// <summary>
		/// The setter ignores its value, so the resource name is fixed.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptCombinedAlerts.rpt";
			}
			set
			{
				// do nothing
			}
		}
		
		/// <summary>
		/// Always true; assignments are ignored.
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
		/// Namespace-qualified resource name, "CombinedAlertsRpt.rptCombinedAlerts.rpt", built from
		/// ResourceName. It must match the embedded .rpt's name in the assembly.
		/// </summary>
		public override string FullResourceName { get { return "CombinedAlertsRpt." + ResourceName; } set {} }

		/// <summary>
		/// Section properties are hidden from property grids and skipped by designer serialisation.
		/// Each one reads ReportDefinition.Sections by a fixed index on every call.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section1 { get { return this.ReportDefinition.Sections[0]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section2 { get { return this.ReportDefinition.Sections[1]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection1 { get { return this.ReportDefinition.Sections[2]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection6 { get { return this.ReportDefinition.Sections[3]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection7 { get { return this.ReportDefinition.Sections[4]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection8 { get { return this.ReportDefinition.Sections[5]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection9 { get { return this.ReportDefinition.Sections[6]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection10 { get { return this.ReportDefinition.Sections[7]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupHeaderSection11 { get { return this.ReportDefinition.Sections[8]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section3 { get { return this.ReportDefinition.Sections[9]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection2 { get { return this.ReportDefinition.Sections[10]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section GroupFooterSection1 { get { return this.ReportDefinition.Sections[11]; } }

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section4 { get { return this.ReportDefinition.Sections[12]; } }

		/// <summary>
		/// Last section, at index 13, so the definition needs at least fourteen sections for every
		/// property here to resolve.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Section Section5 { get { return this.ReportDefinition.Sections[13]; } }
	}
}

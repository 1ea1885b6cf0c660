/*
 * Ties a ReportClass to the Crystal layout embedded as FuelRunDetailsRpt.rptFuelRunDetails.rpt.
 * The resource-name properties return fixed values and ignore writes, so every instance uses the
 * same layout. Each Section property returns one layout section at a fixed index of
 * ReportDefinition.Sections, from 0 through 12.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FuelRunDetailsRpt
{
	/// <summary>
	/// The constructor is empty; the base ReportClass locates the layout through the overridden
	/// name properties.
	/// </summary>
	public class rptFuelRunDetails : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptFuelRunDetails()
		{
		}

		/// <summary>
		/// The setter discards its value, so this name always stays as the report's file name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptFuelRunDetails.rpt";
			}
			set
			{
				// Do nothing
			}
		}

		/// <summary>
		/// Always returns true; assignments have no effect.
		/// </summary>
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

		/// <summary>
		/// Names the embedded resource as the namespace plus the file name; if either one is
		/// renamed, this string must change to match.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "FuelRunDetailsRpt.rptFuelRunDetails.rpt";
			}
			set
			{
				// Do nothing
			}
		}

		/// <summary>
		/// Hidden from the property grid and from designer serialization, as every Section property
		/// below is; index 0 is the first section in layout order.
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
		/// The number in a name does not give the order: GroupHeaderSection4 is at index 3, before
		/// GroupHeaderSection3 at 4 and GroupHeaderSection2 at 5.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[4];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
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

		/// <summary>
		/// The footers are also out of name order: 2 is at index 7, 8 at 8, 1 at 9 and 3 at 10.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection8
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}

		/// <summary>
		/// Section4 and Section5, at indexes 11 and 12, are the last two of the thirteen sections
		/// these properties reach.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				return this.ReportDefinition.Sections[11];
			}
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}
	}
}

/*
 * Typed Crystal report whose layout comes from the embedded resource named by FullResourceName.
 * Its resource names and NewGenerator flag are fixed, and their setters ignore any value. Each
 * section property returns ReportDefinition.Sections at a hard-coded position from 0 to 17. So the
 * properties stay right only while the layout keeps at least eighteen sections in the same order.
 * The numbers in the property names do not follow the positions.
 */
using System.ComponentModel;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

namespace TravelPassDriverCheckRpt
{
	/// <summary>
	/// Summary description for rptTravelPassDriverCheck2_2.
	/// </summary>
	public class rptTravelPassDriverCheck2_2 : CrystalDecisions.CrystalReports.Engine.ReportClass
	{
		public rptTravelPassDriverCheck2_2()
		{
		}

		/// <summary>
		/// The setter ignores its value, so the short name is always this file name.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptTravelPassDriverCheck2_2.rpt";
			}
			set
			{
				// do nothing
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
				// do nothing
			}
		}

		/// <summary>
		/// This must match the manifest name of the embedded .rpt file, which combines the
		/// namespace and the file name. Renaming either one breaks loading of the layout.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "TravelPassDriverCheckRpt.rptTravelPassDriverCheck2_2.rpt";
			}
			set
			{
				// do nothing
			}
		}


		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section Section1
		{
			get
			{
				// Section1 is position 0 and Section2 is position 1. Each getter reads the
				// definition afresh, with no caching.
				return this.ReportDefinition.Sections[0];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section Section2
		{
			get
			{
				return this.ReportDefinition.Sections[1];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
		{
			get
			{
				// GroupHeaderSection1 and GroupHeaderSection2 take positions 2 and 3.
				return this.ReportDefinition.Sections[2];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
		{
			get
			{
				return this.ReportDefinition.Sections[3];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection6
		{
			get
			{
				// GroupHeaderSection6 sits at position 4, before GroupHeaderSection4, so its
				// number says nothing about its place.
				return this.ReportDefinition.Sections[4];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
		{
			get
			{
				return this.ReportDefinition.Sections[5];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection12
		{
			get
			{
				// Positions 6 to 10 hold GroupHeaderSection12 through GroupHeaderSection16 in
				// rising order.
				return this.ReportDefinition.Sections[6];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection13
		{
			get
			{
				return this.ReportDefinition.Sections[7];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection14
		{
			get
			{
				return this.ReportDefinition.Sections[8];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection15
		{
			get
			{
				return this.ReportDefinition.Sections[9];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection16
		{
			get
			{
				return this.ReportDefinition.Sections[10];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
		{
			get
			{
				// GroupHeaderSection5 at position 11 and GroupHeaderSection3 at 12 come after the
				// higher-numbered headers.
				return this.ReportDefinition.Sections[11];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
		{
			get
			{
				return this.ReportDefinition.Sections[12];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section Section3
		{
			get
			{
				// Section3 at position 13 lies between the last group header and the first group
				// footer.
				return this.ReportDefinition.Sections[13];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
		{
			get
			{
				// The footers run opposite to their numbers, with GroupFooterSection2 at position
				// 14 before GroupFooterSection1 at 15.
				return this.ReportDefinition.Sections[14];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
		{
			get
			{
				return this.ReportDefinition.Sections[15];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section Section4
		{
			get
			{
				// Section4 takes position 16, the second to last one mapped.
				return this.ReportDefinition.Sections[16];
			}
		}

		[ Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden) ]
		public CrystalDecisions.CrystalReports.Engine.Section Section5
		{
			get
			{
				// Section5 at position 17 is the highest index used, so a layout with fewer than
				// eighteen sections cannot serve this getter.
				return this.ReportDefinition.Sections[17];
			}
		}
	}
}

/*
 * Typed wrapper around the embedded Crystal Reports layout for the digital sensor report, which
 * CommonMethods.LoadReport creates, fills from an XML data set and translates. The resource name
 * properties tell the ReportClass base which embedded .rpt to use. The section properties give
 * named access to the layout's sections by their position in ReportDefinition.Sections.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace DigitalSensorRpt
{
	public class rptDigitalSensor : ReportClass
	{
		public rptDigitalSensor() : base()
		{
		}

		/// <summary>
		/// The setter ignores assignments, so the resource name stays fixed to this layout.
		/// </summary>
		public override string ResourceName
		{
			get
			{
				return "rptDigitalSensor.rpt";
			}
			set
			{
				// do nothing
			}
		}

        /// <summary>
        /// Always returns true; assignments are discarded.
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
		/// Equals ResourceName with the DigitalSensorRpt namespace in front; its setter also
		/// ignores assignments.
		/// </summary>
		public override string FullResourceName
		{
			get
			{
				return "DigitalSensorRpt.rptDigitalSensor.rpt";
			}
			set
			{
				// do nothing
			}
		}

        /// <summary>
        /// Hidden from property grids and from designer serialization; the getter indexes Sections
        /// by position, so it depends on the layout having a section there.
        /// </summary>
        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1
        {
            get { return ReportDefinition.Sections[0]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get { return ReportDefinition.Sections[1]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get { return ReportDefinition.Sections[2]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection6
        {
            // The numbers in the names do not follow the index order: GroupHeaderSection6 is at
            // index 3 and GroupHeaderSection2 at index 8, so the index, not the name, decides
            // which section is returned.
            get { return ReportDefinition.Sections[3]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection5
        {
            get { return ReportDefinition.Sections[4]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get { return ReportDefinition.Sections[5]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4
        {
            get { return ReportDefinition.Sections[6]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection7
        {
            get { return ReportDefinition.Sections[7]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get { return ReportDefinition.Sections[8]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            // Sits at index 9, between the last group header at index 8 and the first group footer
            // at index 10.
            get { return ReportDefinition.Sections[9]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection2
        {
            // Footer indices 10 to 15 cover groups 2, 1, 6, 5, 4 and 3 in that order.
            get { return ReportDefinition.Sections[10]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1
        {
            get { return ReportDefinition.Sections[11]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection6
        {
            get { return ReportDefinition.Sections[12]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection5
        {
            get { return ReportDefinition.Sections[13]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection4
        {
            get { return ReportDefinition.Sections[14]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection3
        {
            get { return ReportDefinition.Sections[15]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get { return ReportDefinition.Sections[16]; }
        }

        [Browsable(false)][DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5
        {
            // Index 17 is the highest position used, so the layout needs at least 18 sections for
            // every property to resolve.
            get { return ReportDefinition.Sections[17]; }
        }
	}
}

/*
 * Binds a Crystal Reports ReportClass to the report definition embedded in this assembly and
 * exposes its sections as named properties. Each section property reads ReportDefinition.Sections
 * by a fixed position. These properties therefore stay correct only while the embedded report
 * keeps its twelve sections in the same order.
 */
namespace RegionMovementsRpt
{
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using CrystalDecisions.CrystalReports.Engine;

    public class rptRegionMovements : ReportClass
    {
        public rptRegionMovements()
        {
        }

        public override string ResourceName
        {
            get
            {
                // This is the short resource file name; FullResourceName below adds the namespace
                // prefix to it.
                return "rptRegionMovements.rpt";
            }
            set
            {
            }
        }

        public override bool NewGenerator
        {
            get
            {
                // Fixed to true; the setter discards any value assigned to it.
                return true;
            }
            set
            {
            }
        }

        public override string FullResourceName
        {
            get
            {
                // This is the namespace-qualified name of the embedded .rpt resource. It must
                // match the name under which the file is embedded in the assembly.
                return "RegionMovementsRpt.rptRegionMovements.rpt";
            }
            set
            {
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section1
        {
            get
            {
                // Index 0 of Sections. The property names do not follow index order
                // (GroupHeaderSection4 is at 3 and GroupHeaderSection2 at 6), so rely on the
                // index, not the name, when changing the report layout.
                return base.ReportDefinition.Sections[0];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection1
        {
            get
            {
                // The properties named GroupHeaderSection occupy the consecutive indices 2 to 6;
                // Section3 sits at 7 between them and the footer-named properties.
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection4
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection6
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[7];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection2
        {
            get
            {
                // GroupFooterSection2 comes before GroupFooterSection1 in index order, at 8 and 9.
                return base.ReportDefinition.Sections[8];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[10];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable(false)]
        public Section Section5
        {
            get
            {
                // Index 11 is the last of the twelve positions these properties cover; Section4
                // and Section5 take 10 and 11.
                return base.ReportDefinition.Sections[11];
            }
        }
    }
}

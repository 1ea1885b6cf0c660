/*
 * Wraps an embedded Crystal Reports layout as a typed report class. The resource name properties
 * tell the engine which embedded .rpt to load, and their setters ignore assigned values. Each
 * Section property reads ReportDefinition.Sections by fixed position, so it depends on the layout
 * keeping that section order.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace FuelExpenseRpt
{
    /// <summary>
    /// Typed wrapper over the embedded rptFuelExpenseNorvivio.rpt layout.
    /// </summary>
    public class rptFuelExpenseNorvivio : ReportClass
    {
        public override string ResourceName
        {
            get { return "rptFuelExpenseNorvivio.rpt"; }
            set { }
        }

        public override bool NewGenerator
        {
            get { return true; }
            set { }
        }

        /// <summary>
        /// Namespace-qualified form of ResourceName, naming the embedded resource within the
        /// assembly.
        /// </summary>
        public override string FullResourceName
        {
            get { return "FuelExpenseRpt.rptFuelExpenseNorvivio.rpt"; }
            set { }
        }

        /// <summary>
        /// The section names do not follow index order. For example, GroupHeaderSection3 reads
        /// index 3 while GroupHeaderSection2 reads index 4. Look up sections by index, not by the
        /// number in the name.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section1 => ReportDefinition.Sections[0];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2 => ReportDefinition.Sections[1];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1 => ReportDefinition.Sections[2];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3 => ReportDefinition.Sections[3];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2 => ReportDefinition.Sections[4];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection4 => ReportDefinition.Sections[5];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3 => ReportDefinition.Sections[6];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupFooterSection1 => ReportDefinition.Sections[7];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4 => ReportDefinition.Sections[8];

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section ReportFooterSection1 => ReportDefinition.Sections[9];

        /// <summary>
        /// Last accessor, at index 10, so the layout must define at least eleven sections for every
        /// accessor to work.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section5 => ReportDefinition.Sections[10];
    }
}

/*
 * Typed Crystal Reports class for the General Summary layout, created by CommonMethods.LoadReport,
 * which sets its DataSet source and translates it. Three overrides return fixed resource values
 * with setters that discard assignments. Twelve properties expose report sections by their
 * position in ReportDefinition.Sections and are hidden from the designer.
 */
using System.ComponentModel;
using CrystalDecisions.CrystalReports.Engine;

namespace GeneralSummaryRpt
{
    /// <summary>
    /// Only the parameterless constructor is defined; everything else comes from ReportClass and
    /// the embedded layout.
    /// </summary>
    public class rptGeneralSummary : ReportClass
    {
        public rptGeneralSummary()
        {
        }
        
        /// <summary>
        /// Short name of the embedded layout; assignments are ignored, so no instance can point at
        /// another file.
        /// </summary>
        public override string ResourceName
        {
            get
            {
                return "rptGeneralSummary.rpt";
            }
            set
            {
                // Cannot set the ResourceName of a typed report...
            }
        }
        
        /// <summary>
        /// Always reports true, and assignments are ignored.
        /// </summary>
        public override bool NewGenerator
        {
            get
            {
                return true;
            }
            set
            {
                // Cannot set the NewGenerator of a typed report...
            }
        }
        
        /// <summary>
        /// The namespace-qualified form of ResourceName; the two must stay in step if the layout is
        /// renamed or moved.
        /// </summary>
        public override string FullResourceName
        {
            get
            {
                return "GeneralSummaryRpt.rptGeneralSummary.rpt";
            }
            set
            {
                //  Cannot set the FullResourceName of a typed report...
            }
        }
        
        /// <summary>
        /// These attributes keep the section properties out of the property grid and out of
        /// designer-generated code.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section1
        {
            get
            {
                // Sections are read by position, not by name, so reordering sections in the layout
                // changes which section each property returns.
                return base.ReportDefinition.Sections[0];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section2
        {
            get
            {
                return base.ReportDefinition.Sections[1];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection1
        {
            get
            {
                // The numbers in the names do not follow the indices; GroupHeaderSection1 is index
                // 2, GroupHeaderSection7 is index 3.
                return base.ReportDefinition.Sections[2];
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupHeaderSection7
        {
            get
            {
                return base.ReportDefinition.Sections[3];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection3
        {
            get
            {
                return base.ReportDefinition.Sections[4];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section GroupHeaderSection2
        {
            get
            {
                return base.ReportDefinition.Sections[5];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section3
        {
            get
            {
                return base.ReportDefinition.Sections[6];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection2
        {
            get
            {
                // Group footers run in the order 2, 1, 4, which means index 7 is
                // GroupFooterSection2.
                return base.ReportDefinition.Sections[7];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection1
        {
            get
            {
                return base.ReportDefinition.Sections[8];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section GroupFooterSection4
        {
            get
            {
                return base.ReportDefinition.Sections[9];
            }
        }
        
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Section Section4
        {
            get
            {
                return base.ReportDefinition.Sections[10];
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Section Section5
        {
            get
            {
                // Index 11 is the last section these properties expose.
                return base.ReportDefinition.Sections[11];
            }
        }
    }
}

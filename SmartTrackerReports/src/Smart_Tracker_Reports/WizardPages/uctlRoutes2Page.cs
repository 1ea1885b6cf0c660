/*
 * Shows every region the loader knows in a checkable list with four free-text boxes beside it, and
 * moves their values to and from the report's XML container. SetXmlContainer must run before
 * InitForm, because InitForm reads earlier choices through m_container. InitForm reloads the
 * regions and restores the checks and texts. CheckValidation writes the page back only when at
 * least one region is checked. Regions are matched between the two methods by a "GeoID GeoType"
 * string, so both must build that string the same way.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DataAnalysatorTestN;
using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
    /// <summary>
    /// Routes2 page: the regions of the route (Routes2_page1, "GeoID GeoType" items) and the
    /// document fields (Routes2_page2: doc_num, out_doc_num, client, automobile). The wizard has
    /// no device or report page for this category, so the page also writes dev_page -1 and
    /// rep_page Routes2Rpt, as the task wizard does for the same report.
    /// </summary>
    public class uctlRoutes2Page : System.Windows.Forms.UserControl, IWizardPage
    {
        /// <summary>
        /// These hold the same values as the privilege enums. They are tested in order and the
        /// first match wins; with neither, the default background set in InitializeComponent stays.
        /// </summary>
        private const long PrivilegeBltReports = 4294967296L;
        private const long PrivilegeVcReports = 2199023255552L;

        public uctlRoutes2Page()
        {
            this.InitializeComponent();

            if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeBltReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (STmodConstants.ReportHelper.TestPrivilege(PrivilegeVcReports))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }

        private const string strWizardPageHelp = "selectregions.htm";

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }

        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            // Clearing first keeps a second visit to the page from listing every region twice.
            lstRegions.Items.Clear();
            loader.LoadRegionsInfo();
            GeoContainer geo = loader.RegionsInfo;
            // The list shows grouped regions first, in group order, then the regions that are in
            // no group.
            List<GeoContainer.Region> regions = new List<GeoContainer.Region>();
            foreach (GeoContainer.RegionGroup group in geo.stRegionGroupList)
                regions.AddRange(group.stRegionList);
            regions.AddRange(geo.stRegionList);

            // Regions chosen on an earlier visit are checked again.
            List<string> arrSelected = m_container.GetArraySubNodes("Routes2_page1") ?? new List<string>();
            foreach (GeoContainer.Region rgn in regions)
            {
                int idx = lstRegions.Items.Add(new RegionItem(rgn));
                // The key uses the numeric GeoType, so GeoID 12 with a GeoType of value 3 gives
                // "12 3". This is the same text CheckValidation stores for each checked item.
                if (arrSelected.Contains(rgn.GeoID.ToString() + " " + ((int)rgn.GeoType).ToString()))
                    lstRegions.SetItemChecked(idx, true);
            }

            // A missing node gives an empty box rather than null on a first visit.
            txtDocNum.Text = m_container.GetValueFromNode("Routes2_page2", "doc_num") ?? "";
            txtOutDocNum.Text = m_container.GetValueFromNode("Routes2_page2", "out_doc_num") ?? "";
            txtClient.Text = m_container.GetValueFromNode("Routes2_page2", "client") ?? "";
            txtAutomobile.Text = m_container.GetValueFromNode("Routes2_page2", "automobile") ?? "";
        }

        public ENextValidationType CheckValidation()
        {
            // Leaving the list empty keeps the user on this page, and nothing is written to the
            // container.
            if (lstRegions.CheckedItems.Count == 0)
            {
                new frmDlgMSG("", "MSG_NO_REGIONS_SELECTED", STConstants.MsgBoxStyle.Exclamation).ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            XmlNode page1 = m_container.GetCleanPageTag("Routes2_page1");
            // The cast holds because InitForm adds only RegionItem objects to the list.
            foreach (RegionItem item in lstRegions.CheckedItems)
                m_container.AddValue(page1, "rgn", item.Region.GeoID.ToString() + " " + ((int)item.Region.GeoType).ToString());

            XmlNode page2 = m_container.GetCleanPageTag("Routes2_page2");
            m_container.AddValue(page2, "doc_num", txtDocNum.Text);
            m_container.AddValue(page2, "out_doc_num", txtOutDocNum.Text);
            m_container.AddValue(page2, "client", txtClient.Text);
            m_container.AddValue(page2, "automobile", txtAutomobile.Text);

            // These tags are rewritten on every successful Next, so any values already in them are
            // replaced.
            m_container.AddValue(m_container.GetCleanPageTag("dev_page"), "device", "-1");
            m_container.AddValue(m_container.GetCleanPageTag("rep_page"), "rpt", "Routes2Rpt");

            return ENextValidationType.VALIDATION_OK;
        }

        public void EnterForm()
        {
        }

        private STmodConstants.XmlRepManager m_container;
        public void SetXmlContainer(XmlDocument container)
        {
            // The cast through object compiles for any XmlDocument. At run time it throws
            // InvalidCastException unless the document really is an XmlRepManager.
            m_container = (STmodConstants.XmlRepManager)(object)container;
        }

        private class RegionItem
        {
            public readonly GeoContainer.Region Region;
            public RegionItem(GeoContainer.Region rgn) { Region = rgn; }
            /// <summary>
            /// CheckedListBox displays ToString, so each item shows as the region's name.
            /// </summary>
            public override string ToString() { return Region.Name; }
        }

        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.Label lblRegions;
        internal System.Windows.Forms.CheckedListBox lstRegions;
        internal System.Windows.Forms.Label lblDocNum;
        internal System.Windows.Forms.Label lblOutDocNum;
        internal System.Windows.Forms.Label lblClient;
        internal System.Windows.Forms.Label lblAutomobile;
        internal System.Windows.Forms.TextBox txtDocNum;
        internal System.Windows.Forms.TextBox txtOutDocNum;
        internal System.Windows.Forms.TextBox txtClient;
        internal System.Windows.Forms.TextBox txtAutomobile;

        /// <summary>
        /// The label sits three pixels lower than its row's y so it lines up with the text box at x
        /// 440. For example, the row at 38 puts its label at 41.
        /// </summary>
        private Label NewLabel(string name, string text, int y)
        {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Location = new Point(340, y + 3);
            lbl.Name = name;
            lbl.Text = text;
            this.GroupBox3.Controls.Add(lbl);
            return lbl;
        }

        private TextBox NewTextBox(string name, int y)
        {
            TextBox txt = new TextBox();
            txt.Location = new Point(440, y);
            txt.Name = name;
            txt.Size = new Size(180, 20);
            this.GroupBox3.Controls.Add(txt);
            return txt;
        }

        /// <summary>
        /// The four text rows are 30 pixels apart (38, 68, 98, 128), and the first one starts level
        /// with the region list.
        /// </summary>
        private void InitializeComponent()
        {
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRegions = new System.Windows.Forms.Label();
            this.lstRegions = new System.Windows.Forms.CheckedListBox();
            this.GroupBox3.SuspendLayout();
            this.SuspendLayout();

            this.lblRegions.AutoSize = true;
            this.lblRegions.Location = new System.Drawing.Point(6, 19);
            this.lblRegions.Name = "lblRegions";
            this.lblRegions.Text = "Региони";

            this.lstRegions.CheckOnClick = true;
            this.lstRegions.Location = new System.Drawing.Point(6, 38);
            this.lstRegions.Name = "lstRegions";
            this.lstRegions.Size = new System.Drawing.Size(320, 390);
            this.lstRegions.TabIndex = 1;

            this.GroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox3.Controls.Add(this.lblRegions);
            this.GroupBox3.Controls.Add(this.lstRegions);
            this.lblDocNum = NewLabel("lblDocNum", "doc_num", 38);
            this.txtDocNum = NewTextBox("txtDocNum", 38);
            this.lblOutDocNum = NewLabel("lblOutDocNum", "out_doc_num", 68);
            this.txtOutDocNum = NewTextBox("txtOutDocNum", 68);
            this.lblClient = NewLabel("lblClient", "client", 98);
            this.txtClient = NewTextBox("txtClient", 98);
            this.lblAutomobile = NewLabel("lblAutomobile", "automobile", 128);
            this.txtAutomobile = NewTextBox("txtAutomobile", 128);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.TabStop = false;

            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlRoutes2Page";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}

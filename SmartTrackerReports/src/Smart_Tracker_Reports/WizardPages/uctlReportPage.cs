/*
 * Runs a wizard page for choosing reports, with an "available" list and a "selected" list.
 * SetXmlContainer must be called before InitForm, because InitForm reads the previously saved
 * choice from the container. InitForm fills the available list, marks each saved report name and
 * moves the marked items across. The buttons, Enter key and double-click move selected items
 * between the two lists. CheckValidation rejects an empty or mixed selection, and on success
 * writes the chosen names back to the container.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using Smart_Tracker_Reports.Properties;
using static Smart_Tracker_Reports.STConstants;
using STmodConstants;
using DataAnalysatorTestN;

namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlReportPage : UserControl, STReportIntrfc.IWizardPage
    {
        private const string strWizardPageHelp = "selectreport.htm";

        private XmlRepManager m_container;
        private UDT.ReportType m_repType;

        /// <summary>
        /// The privilege tests are checked in order and the first that passes sets the background.
        /// If neither passes, the image set in the designer stays.
        /// </summary>
        public uctlReportPage()
        {
            InitializeComponent();

            if (ReportHelper.TestPrivilege(4294967296L))
                this.GroupBox2.BackgroundImage = Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                this.GroupBox2.BackgroundImage = Resources.BackGround_21_VC;

            this.cmdDeselectReport.SetButtonImages(
                ReportHelper.GetImageResource("ButtonLeft0"),
                ReportHelper.GetImageResource("ButtonLeft1"),
                ReportHelper.GetImageResource("ButtonLeft2"),
                ReportHelper.GetImageResource("ButtonLeft3"));

            this.cmdSelectReport.SetButtonImages(
                ReportHelper.GetImageResource("ButtonRight0"),
                ReportHelper.GetImageResource("ButtonRight1"),
                ReportHelper.GetImageResource("ButtonRight2"),
                ReportHelper.GetImageResource("ButtonRight3"));
        }

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }

        /// <summary>
        /// Throws InvalidCastException if report_list or reporType are not the expected types.
        /// m_container must already be set, or the call to GetArraySubNodes fails on null.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_repType = (UDT.ReportType)reporType;
            LoadReports((List<UDT.STReport>)report_list, m_repType);

            List<string> reports = m_container.GetArraySubNodes("rep_page");

            if(reports!=null)
            {
                foreach(string repName in reports)
                {
                    // Every available item whose report name matches gets marked, so duplicate
                    // names in the saved list change nothing.
                    foreach (ListViewItem lvitem in lvReports.Items)
                        if (lvitem.Tag is UDT.STReport)
                            if (repName == ((UDT.STReport)lvitem.Tag).Name)
                                lvitem.Selected = true;
                }

                // Called once, after all saved names are marked, so they all move in one pass. If
                // no name matched, nothing is selected and the click handler does nothing.
                cmdSelectReport_Click(null, null);
            }
        }

        /// <summary>
        /// Names are written to the container only on VALIDATION_OK. Both failure paths return
        /// before it is touched.
        /// </summary>
        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            if (lvSelectedReports.Items.Count == 0)
            {
                frmDlgMSG msgx = new frmDlgMSG("", "MSG_REPORT_CHOICE_CONFIRMATION", MsgBoxStyle.Exclamation);
                msgx.ShowDialog();

                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }
            else
            {
            // Check for correct RPT selection
                bool firstrptype = false;
                bool secondrptype = false;
            
                for(int i=0;i<lvSelectedReports.Items.Count;i++)
                {
                    // The cast relies on every selected item carrying an STReport Tag. Items reach
                    // this list only from lvReports, which LoadReports fills with such Tags.
                    UDT.STReport report = (UDT.STReport)lvSelectedReports.Items[i].Tag;
                    // These four names form one group and any other name forms the second. For
                    // example, GeneralRouterRpt together with any other report sets both flags, so
                    // the page stays.
                    if(report.Name == "BusStopStay2Rpt" || report.Name == "GeneralRouterRpt" || report.Name == "TransportRouteStatusRpt" || report.Name == "GeneralObjectRpt")
                        firstrptype = true;
                    else
                        secondrptype = true;
                }

                if (firstrptype && secondrptype)
                {
                    // Ima zemesi otchetni tipove
                    frmDlgMSG msgx = new frmDlgMSG("", "MSG_WRONG_RPT_TYPE", MsgBoxStyle.Exclamation);
                    msgx.ShowDialog();

                    return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                }
            
                // Writes one "rpt" value per selected item, in the list's ascending text order.
                XmlNode pageTag = m_container.GetCleanPageTag("rep_page");
                foreach (ListViewItem lv in this.lvSelectedReports.Items)
                    m_container.AddValue(pageTag, "rpt", ((UDT.STReport)lv.Tag).Name); 

				return STReportIntrfc.ENextValidationType.VALIDATION_OK;
            }
        }

        public void SetXmlContainer(XmlDocument container)
        {
            // Throws InvalidCastException unless the document passed in is an XmlRepManager.
            m_container = (XmlRepManager)container;
        }
      
      
        public void EnterForm() { }

        #endregion

        /// <summary>
        /// A null list leaves lvReports as it was, without clearing it. Only reports that are
        /// visible and of the requested type are shown, each under its resource string, with the
        /// report itself in Tag.
        /// </summary>
        private void LoadReports(List<UDT.STReport> reports, UDT.ReportType reportType)
        {
            try
            {
                if (reports != null)
                {
                    this.lvReports.Items.Clear();
                    ListViewItem newListItem;
                    foreach (UDT.STReport rep in reports)
                    {
                        if (rep.bVisible == true && rep.eTypeReport == reportType)
                        {
                            newListItem = new ListViewItem( CommonMethods.GetCommonResourceString(rep.Name) );
                            newListItem.Tag = rep;
                            this.lvReports.Items.Add(newListItem);
                        }
                    }
                }
            }
            catch { }
        }
        
        /// <summary>
        /// Only the button path moves focus to the wizard's Next button. The key and double-click
        /// handlers call SelectReports directly, and with nothing selected its loop simply does
        /// nothing.
        /// </summary>
        private void cmdSelectReport_Click(object sender, EventArgs e)
        {
            if (lvReports.SelectedItems.Count > 0)
            {
                SelectReports();
                if (this.Parent != null)
                    if (this.Parent is frmWizard)
                        ((frmWizard)this.Parent).cmdNext.Focus();
            }
        }

        private void lvReports_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                SelectReports();
            }
        }

        private void lvReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectReports();
        }

        /// <summary>
        /// Unlike the select button, this one shows a message when nothing is selected.
        /// </summary>
        private void cmdDeselectReport_Click(object sender, EventArgs e)
        {
            if (lvSelectedReports.SelectedItems.Count > 0)
            {
                DeselectReports();
                if (this.Parent != null)
                    if (this.Parent is frmWizard)
                        ((frmWizard)this.Parent).cmdNext.Focus();
            }
            else
            {
                frmDlgMSG msgx = new frmDlgMSG("",MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_REPORT_MSG"));
                msgx.ShowDialog();
            }
        }

        private void lvSelectedReports_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Enter)
            {
                DeselectReports();
            }
        }

        private void lvSelectedReports_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DeselectReports();
        }

        private void SelectReports()
        {
            // Both lists lay themselves out once after the move (Mono's ListView grows its table of item
            // places only then; a paint between the moves reads past it).
            lvReports.BeginUpdate();
            lvSelectedReports.BeginUpdate();
            foreach (ListViewItem lv in lvReports.SelectedItems)
            {
                // A clone goes into the other list and the original is removed. Because both lists
                // sort ascending, the moved item lands in alphabetical order.
                lvSelectedReports.Items.Add((ListViewItem)lv.Clone());
                lvReports.Items.Remove(lv);
            }
            // The lists are released in reverse order of BeginUpdate.
            lvSelectedReports.EndUpdate();
            lvReports.EndUpdate();
        }

        /// <summary>
        /// Mirrors SelectReports. Items go back to lvReports without filtering, since they came
        /// from it.
        /// </summary>
        private void DeselectReports()
        {
            lvReports.BeginUpdate();
            lvSelectedReports.BeginUpdate();
            foreach(ListViewItem lv in lvSelectedReports.SelectedItems)
            {
                lvReports.Items.Add((ListViewItem)lv.Clone());
                lvSelectedReports.Items.Remove(lv);
            }
            lvSelectedReports.EndUpdate();
            lvReports.EndUpdate();
        }
    }
}

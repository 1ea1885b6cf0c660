/*
 * A wizard page that lets the user pick alerts for a report by moving them between two lists, the
 * left holding the unchosen alerts and the right the chosen ones. The host must call
 * SetXmlContainer before InitForm or CheckValidation, because both read the shared XML container.
 * InitForm fills the lists and restores an earlier choice from the container's "alert_page"
 * entries. CheckValidation checks the choice and, only if it passes, rewrites those entries from
 * the right-hand list. Buttons and double-clicks move items between the lists.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using DataAnalysatorTestN;
namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlCombinedAlertsPage : UserControl, STReportIntrfc.IWizardPage
    {
        /// <summary>
        /// Set only by SetXmlContainer and null until then.
        /// </summary>
        STmodConstants.XmlRepManager m_container;

        public uctlCombinedAlertsPage()
        {
            InitializeComponent();
            // The first privilege that matches picks the background; if neither matches, the image
            // set in InitializeComponent stays.
            if (STmodConstants.ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Properties.Resources.BackGround_21_VELMELIA;
            else if (STmodConstants.ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Properties.Resources.BackGround_21_VC;

            // Each arrow button gets four images from the report helper, for its left and right
            // arrow looks.
            cmdDeselectAlert.SetButtonImages(STmodConstants.ReportHelper.GetImageResource("ButtonLeft0"),
                STmodConstants.ReportHelper.GetImageResource("ButtonLeft1"),
                STmodConstants.ReportHelper.GetImageResource("ButtonLeft2"),
                STmodConstants.ReportHelper.GetImageResource("ButtonLeft3"));

            cmdSelectAlert.SetButtonImages(STmodConstants.ReportHelper.GetImageResource("ButtonRight0"),
                STmodConstants.ReportHelper.GetImageResource("ButtonRight1"),
                STmodConstants.ReportHelper.GetImageResource("ButtonRight2"),
                STmodConstants.ReportHelper.GetImageResource("ButtonRight3"));
        }

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { return null; }
        }

        /// <summary>
        /// The report_list and reporType arguments are not used here.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            loader.LoadAlertsEx(CommonMethods.strLanguage);
            List<CombinedAlert> combinedAlerts = new List<CombinedAlert>();
            loader.LoadCombinedAlerts(combinedAlerts);

            // Get the selected alerts if any
            List<string> subs = m_container.GetArraySubNodes("alert_page");
            ListViewItem item;
            // An alert whose ID text is among the saved entries goes straight to the right-hand
            // list, so a saved "7" puts alert 7 there. With no saved entries, every alert lands on
            // the left.
            foreach (CombinedAlert a in combinedAlerts)
            {
                item = new ListViewItem();
                item.Text = a.AlertName;
                item.Tag = a.AlertID;
                if (subs != null && subs.Contains(a.AlertID.ToString()))
                    listView_Selected.Items.Add(item);
                else
                    listView_All.Items.Add(item);
            }
        }

        public STReportIntrfc.ENextValidationType CheckValidation()
        {
            // An empty choice keeps the wizard on this page after a warning, and nothing is
            // written to the container.
            if (listView_Selected.Items.Count <= 0)
            {
                frmDlgMSG dlgMSG = new frmDlgMSG("", "MSG_ALERT_NO_SELECTION", STConstants.MsgBoxStyle.Exclamation);
                dlgMSG.StartPosition = FormStartPosition.CenterScreen;
                dlgMSG.ShowDialog();
                return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
            }
            //Here we check if the report is 3 alerts summary report
            List<string> reps = m_container.GetArraySubNodes("rep_page");
            foreach (string s in reps)
            {
                // The limit applies only if some "rep_page" entry names this report: four chosen
                // alerts stay on the page, while three pass.
                if (s == "ThreeAlertsSummaryRpt")
                {
                    if (listView_Selected.Items.Count > 3)
                    {
                        frmDlgMSG dlgMSG = new frmDlgMSG("", "MSG_ALERT_MORE_THEN_THREE", STConstants.MsgBoxStyle.Exclamation);
                        dlgMSG.StartPosition = FormStartPosition.CenterScreen;
                        dlgMSG.ShowDialog();
                        return STReportIntrfc.ENextValidationType.VALIDATION_STAY;
                    }
                }
            }
            // The alert_page tag is cleared first so that only the current right-hand list is
            // saved. The cast to int needs each Tag to hold the int set in InitForm.
            XmlNode newNode = m_container.GetCleanPageTag("alert_page");
            foreach (ListViewItem item in listView_Selected.Items)
                m_container.AddValue(newNode, "alert", ((int)item.Tag).ToString());
            return STReportIntrfc.ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(XmlDocument container)
        {
            m_container = (STmodConstants.XmlRepManager)container;
        }

        public void EnterForm()
        {
        }
        #endregion

        private void cmdSelectAlert_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_All.SelectedItems)
            {
                listView_All.Items.Remove(item);
                // Items are deselected before the move so they do not arrive already selected in
                // the other list.
                item.Selected = false;
                listView_Selected.Items.Add(item);
            }
            // Focus goes to the wizard's Next button only when this page sits directly inside a
            // frmWizard.
            if (this.Parent != null)
            {
                if (this.Parent is frmWizard)
                    ((frmWizard)this.Parent).cmdNext.Focus();
            }
        }

        private void cmdDeselectAlert_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem item in listView_Selected.SelectedItems)
            {
                listView_Selected.Items.Remove(item);
                item.Selected = false;
                listView_All.Items.Add(item);
            }
            if (this.Parent != null)
            {
                if (this.Parent is frmWizard)
                    ((frmWizard)this.Parent).cmdNext.Focus();
            }
        }

        /// <summary>
        /// Double-clicking moves the same items as the matching arrow button, but leaves focus
        /// where it is.
        /// </summary>
        private void listView_All_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in listView_All.SelectedItems)
            {
                listView_All.Items.Remove(item);
                item.Selected = false;
                listView_Selected.Items.Add(item);
            }
        }

        private void listView_Selected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            foreach (ListViewItem item in listView_Selected.SelectedItems)
            {
                listView_Selected.Items.Remove(item);
                item.Selected = false;
                listView_All.Items.Add(item);
            }
        }
    }
}

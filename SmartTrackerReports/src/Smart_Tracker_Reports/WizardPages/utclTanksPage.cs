/*
 * Lets the user pick which tanks go into the reports, as one wizard page, by moving list items
 * between the "all" list and the "selected" list. InitForm fills the all list from the loader's
 * tank manager. If SetXmlContainer was called first, it then moves the tanks whose IDs are stored
 * under "tank_page" into the selected list. CheckValidation will not advance with an empty
 * selection; otherwise it writes the selected tanks' tank IDs to "tank_page" and their device IDs
 * to "dev_page" in the shared XML container. Every item carries its RentaTro.Tank in Tag, and both
 * restoring and saving depend on that.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using STReportIntrfc;
using STmodConstants;

namespace Smart_Tracker_Reports.WizardPages
{
    public partial class utclTanksPage : UserControl, IWizardPage
    {
        #region Constructors & Destructors

        public utclTanksPage()
        {
            InitializeComponent();

            // The first privilege test that passes decides the background; if neither passes, the
            // control's BackgroundImage is left unchanged.
            if (ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            // The left-arrow images go to the "<" deselect button and the right-arrow images to
            // the ">" select button, so the arrows match the direction items move.
            cmdDeselectTanks.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"), ReportHelper.GetImageResource("ButtonLeft1"), ReportHelper.GetImageResource("ButtonLeft2"), ReportHelper.GetImageResource("ButtonLeft3"));
            cmdSelectTanks.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"), ReportHelper.GetImageResource("ButtonRight1"), ReportHelper.GetImageResource("ButtonRight2"), ReportHelper.GetImageResource("ButtonRight3"));
        }

        #endregion

        #region Properties & Member Variables

        /// <summary>
        /// Help page name that WizardPageHelp returns to the wizard.
        /// </summary>
        const string strWizardPageHelp = "selectdevice.htm";

        /// <summary>
        /// Assigned only by SetXmlContainer; while it is null, InitForm loads the tanks but
        /// restores no earlier selection.
        /// </summary>
        private STmodConstants.XmlRepManager m_container = null;

        #endregion

        #region Events Procedures

        /// <summary>
        /// Double-clicking a list and pressing the matching arrow button call the same move method,
        /// so both gestures behave alike.
        /// </summary>
        private void lvAllTanks_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            SelectTanks();
        }

        private void lvSelectedTanks_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            DeselectTanks();
        }

        private void cmdSelectTanks_Click(object sender, EventArgs e)
        {
            SelectTanks();
        }

        private void cmdDeselectTanks_Click(object sender, EventArgs e)
        {
            DeselectTanks();
        }

        #endregion

        #region Methods

        private void SelectTanks()
        {
            foreach (ListViewItem item in lvAllTanks.Items)
            {
                if (item.Selected)
                {
                    item.Remove();
                    lvSelectedTanks.Items.Add(item);
                }
            }
        }

        private void DeselectTanks()
        {
            foreach (ListViewItem item in lvSelectedTanks.Items)
            {
                if (item.Selected)
                {
                    item.Remove();
                    lvAllTanks.Items.Add(item);
                }
            }
        }

        #endregion

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { return strWizardPageHelp; }
        }

        /// <summary>
        /// The report_list and reporType arguments are not used by this page.
        /// </summary>
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader,
                             object report_list, object reporType)
        {
            LoadTanks(loader);

            if (m_container == null)
                return;

            // Stored IDs are matched as text against TankID.ToString(), so a stored "12" matches a
            // tank whose TankID is 12. An ID with no matching tank is skipped. The break stops
            // scanning lvAllTanks as soon as the item has been removed from it.
            List<string> tankPage = m_container.GetArraySubNodes("tank_page");
            if (tankPage != null)
            {
                foreach (string tankID in tankPage)
                {
                    foreach (ListViewItem item in lvAllTanks.Items)
                    {
                        if (((RentaTro.Tank)item.Tag).TankID.ToString() == tankID)
                        {
                            item.Remove();
                            lvSelectedTanks.Items.Add(item);
                            break;
                        }
                    }
                }
            }
        }

        public ENextValidationType CheckValidation()
        {
            if (lvSelectedTanks.Items.Count < 1)
            {
                // The message is given by its resource key, and the page stays put until at least
                // one tank is selected.
                frmDlgMSG MSG = new frmDlgMSG("", "ID_SELECT_TANK_MSG", STConstants.MsgBoxStyle.Exclamation);
                MSG.StartPosition = FormStartPosition.CenterScreen;
                MSG.ShowDialog();

                return ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                // Each page node is obtained through GetCleanPageTag before any values are added
                // to it.
                System.Xml.XmlNode tankPage = m_container.GetCleanPageTag("tank_page");
                string cur_val = "";
                foreach (System.Windows.Forms.ListViewItem item in lvSelectedTanks.Items)
                {
                    cur_val = ((RentaTro.Tank)item.Tag).TankID.ToString();
                    m_container.AddValue(tankPage, "tank", cur_val);
                }

                // This loop walks the same list in the same order as the tank loop, so the nth
                // "device" value and the nth "tank" value come from the same item.
                System.Xml.XmlNode devPage = m_container.GetCleanPageTag("dev_page");
                string cur_val_dev;
                foreach (System.Windows.Forms.ListViewItem item in lvSelectedTanks.Items)
                {
                    cur_val_dev = ((RentaTro.Tank)item.Tag).DeviceID.ToString();
                    m_container.AddValue(devPage, "device", cur_val_dev);
                }

                return ENextValidationType.VALIDATION_OK;
            }
        }

        public void SetXmlContainer(System.Xml.XmlDocument container)
        {
            // The document passed in must actually be an XmlRepManager, or this cast throws
            // InvalidCastException.
            m_container = (STmodConstants.XmlRepManager)container;
        }

        public void EnterForm()
        {
            //No implementation
        }

        #endregion


        /// <summary>
        /// Each tank becomes an item whose text is its Name and whose Tag holds the tank object;
        /// InitForm and CheckValidation cast that Tag back. The list sorts its items ascending by
        /// text.
        /// </summary>
        public void LoadTanks(DataAnalysatorTestN.ReportDataLoader loader)
        {
            RentaTro.TanksManager tMgr = null;
            STmodConstants.ReportHelper.GetTankManager(loader, ref tMgr);
            
            List<RentaTro.Tank> tankList = tMgr.GetTanksList();
            ListViewItem item;
            foreach (RentaTro.Tank tank in tankList)
            {
                item = new ListViewItem();
                item.Text = tank.Name;
                item.Tag = tank;
                lvAllTanks.Items.Add(item);
            }
        }
    }
}

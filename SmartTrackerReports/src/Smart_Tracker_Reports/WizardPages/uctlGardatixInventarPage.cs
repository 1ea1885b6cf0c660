/*
 * Shows one row for each device known to the report loader, with the names of its inventory
 * sensors and whether it uses RFID, and lets the user change either value for the selected row.
 * SetXmlContainer and InitForm must run before EnterForm, because EnterForm reads the report
 * period from the container's "times_page" and asks the loader for a GardatixManager covering that
 * period. The rows are rebuilt only when that period differs from the one last loaded. Each row's
 * Tag holds its GardatixDeviceInventar; the buttons edit that object and hand it back to
 * gardatixManager, and CheckValidation writes every row into "dev_page".
 */
using Smart_Tracker_Reports;
using STReportIntrfc;
using System;
using System.Xml;
using System.Windows.Forms;
using STmodConstants;
using DataAnalysatorTestN;
using GardatixDeviceInventar = DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar;


namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlGardatixInventarPage : System.Windows.Forms.UserControl, IWizardPage
    {

        private const string strWizardPageHelp = "mainscreen.htm";
        private XmlRepManager m_container;
        private ReportDataLoader m_loader;
        /// <summary>
        /// Both start at the default DateTime, so the first EnterForm reloads unless the parsed
        /// dates equal that default.
        /// </summary>
        private DateTime dtDateFromOld = new DateTime();
        private DateTime dtDateToOld = new DateTime();
        GardatixManager gardatixManager;

        

        

        #region  Methods 

        #region NON IMPLEMENTED PROCEDURES

        public string WizardPageHelp
        {
            get
            {
                return strWizardPageHelp;
            }
        }


        #endregion
        #region INIT

        public uctlGardatixInventarPage()
        {
            InitializeComponent();

            // If both privileges pass, the first check wins; if neither passes, the designer's
            // default background stays.
            if (ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else
            if (ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;       
        }

        #endregion

        #region set xmlcontainer

        public ENextValidationType CheckValidation()
        {

            // Each row below adds one "device" value under this node.
            XmlNode container = m_container.GetCleanPageTag("dev_page");

            foreach (ListViewItem lv in listGardatixInventar.Items)
            {
                // LoadDevices sets every row's Tag to its GardatixDeviceInventar, and the buttons edit
                // that same object, so this reads the current edits.
                GardatixDeviceInventar gardatixDevInv = (GardatixDeviceInventar)lv.Tag;                
                // Example: nDeviceID 12, bUseRFID false and no sensors give the value "12 False "
                // with a trailing space; each sensor adds its ToString after a single space.
                string sensInvPairs = "";
                foreach (GardatixDeviceInventar.SensInfo rs in gardatixDevInv.nDeviceSensorArr)
                {
                    if (sensInvPairs.Length == 0)
                        sensInvPairs = rs.ToString();
                    else
                        sensInvPairs = sensInvPairs + " " + rs.ToString();
                }
                m_container.AddValue(container, "device", gardatixDevInv.nDeviceID + " " + gardatixDevInv.bUseRFID + " " + sensInvPairs);
            }
            return ENextValidationType.VALIDATION_OK;
        }


        public void SetXmlContainer(System.Xml.XmlDocument container)
        {

            // The cast goes through object, so a document that is not an XmlRepManager throws
            // InvalidCastException at runtime.
            m_container = (XmlRepManager)(object)container;
        }

        #endregion xmlcontainer

        #region EnterForm

        public void EnterForm()
        {
            // DateTime.Parse throws FormatException if either stored value cannot be parsed in the
            // current culture.
            DateTime dtDateFrom = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
            DateTime dtDateTo = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
            if (dtDateFrom != dtDateFromOld || dtDateTo != dtDateToOld)
            {
                // Both bounds are converted to UTC before they become Unix timestamps, so the
                // manager sees one time base.
                gardatixManager = m_loader.CreateGardatixManager(
                                       ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime()),
                                       ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime()));
                LoadDevices();

                // The dates are stored only after LoadDevices returns, so a load that throws is
                // retried on the next entry.
                dtDateFromOld = dtDateFrom;
                dtDateToOld = dtDateTo;

            }

        }

        #endregion EnterForm

        #region LoadInfo


        private void LoadDevices()
        {
            // Rows come first from each group's devices in group order, then from the loader's
            // top-level device list.
            listGardatixInventar.Items.Clear();
            DeviceGroupInfo DevGroupsForLoad = m_loader.StDeviceGroupInfo;
            foreach (STGroup stGroup in DevGroupsForLoad.stGroupList)
            {
                foreach (STDevice stDev in stGroup.stDeviceList)
                {
                    ListViewItem lv = listGardatixInventar.Items.Add(ReportHelper.FormatDeviceMask(stDev.BoxID));                   
                    GardatixDeviceInventar gardatixDevInv = gardatixManager.GetDeviceInventarInfo(stDev.BoxID);
                    lv.Tag = gardatixDevInv;

                    string str = "";
                    foreach (GardatixDeviceInventar.SensInfo rs in gardatixDevInv.nDeviceSensorArr)
                    {
                          GardatixDeviceInventar.SensInfo sens = rs;
                          if (str.Length == 0)
                              str = GetSensorName(sens.nSensorID, gardatixDevInv.nDeviceID);
                          else
                              str = str + ", " + GetSensorName(sens.nSensorID, gardatixDevInv.nDeviceID);
                    }
                    // Sub-item 1 holds the sensor names and sub-item 2 the RFID flag; both click
                    // handlers write to these indexes. The columns' DisplayIndex values show them
                    // on screen in the opposite order.
                    lv.SubItems.Add(str);
                    lv.SubItems.Add(gardatixDevInv.bUseRFID.ToString());
                }
            
            }
            foreach (STDevice stDev in DevGroupsForLoad.stDeviceList)
            {                                
                ListViewItem lv = listGardatixInventar.Items.Add(ReportHelper.FormatDeviceMask(stDev.BoxID));
                GardatixDeviceInventar gardatixDevInv = gardatixManager.GetDeviceInventarInfo(stDev.BoxID);
                lv.Tag = gardatixDevInv;
                
                string str = "";
                foreach (GardatixDeviceInventar.SensInfo rs in gardatixDevInv.nDeviceSensorArr)
                {
                      GardatixDeviceInventar.SensInfo sens = rs;
                      if (str.Length == 0)
                          str = GetSensorName(sens.nSensorID, gardatixDevInv.nDeviceID);
                      else
                          str = str + ", " + GetSensorName(sens.nSensorID, gardatixDevInv.nDeviceID);
                }
                lv.SubItems.Add(str);
                lv.SubItems.Add(gardatixDevInv.bUseRFID.ToString());
               
            }

        }

        /// <summary>
        /// Scans the device's (real ID, definition ID) sensor pairs for the first one whose real ID
        /// equals nRealID and whose definition ID exists in SensorsInfo. Example: pairs (3,7) and
        /// (5,9) with nRealID 5 return the ToString of the definition with SensorID 9. A matching
        /// pair with no definition is skipped and the scan goes on.
        /// </summary>
        string GetSensorName(int nRealID, int nDeviceID)
        {
            // This runs once for every sensor of every row, so the loader is asked for the action
            // list again each time.
            ReportResult res = m_loader.GetActionList(nDeviceID);
            int nSensorCount = ((ObvaZo.ISTMapDevice)res.Conclusion).GetNumSensors();
            int[] Comb = new int[2];
            for (int i = 0; i < nSensorCount; i++)
            {
                ((ObvaZo.ISTMapDevice)res.Conclusion).GetSensor(i, ref Comb[0], ref Comb[1]);
               
                if (Comb[0] == nRealID)
                foreach (SensorDefinition sens in m_loader.SensorsInfo.listSensorDefinitions)
                    if (sens.SensorID == Comb[1])
                        return sens.ToString();
            }
            // Returned when no pair matches or when no definition is found for a matching pair.
            return "Not set";
        }

        /// <summary>
        /// MultiSelect is off, so this toggles at most one row and passes it straight back to
        /// gardatixManager.
        /// </summary>
        private void btnUseRFID_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in listGardatixInventar.SelectedItems)
            {
                GardatixDeviceInventar gardatixDevInv = (GardatixDeviceInventar)lv.Tag;
                gardatixDevInv.bUseRFID = !gardatixDevInv.bUseRFID;
                // Index 2 is the RFID sub-item that LoadDevices added.
                lv.SubItems[2].Text = gardatixDevInv.bUseRFID.ToString();
                // The toggled object is both the row's Tag and the one passed here, so
                // CheckValidation and the manager see the same value.
                gardatixManager.SetDeviceInventarInfo(gardatixDevInv);
            }            

        }

        private void btnSetSensor_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lv in listGardatixInventar.SelectedItems)
            {
                GardatixDeviceInventar gardatixDevInv = (GardatixDeviceInventar)lv.Tag;
                frmSelectInventar frm = new frmSelectInventar(m_loader, gardatixDevInv.nDeviceID);
                // The dialog starts from the current sensors. On any result other than OK, the row
                // and gardatixManager stay unchanged.
                frm.SelectedRealSensorID = gardatixDevInv.nDeviceSensorArr;
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The whole array is replaced by the dialog's selection, and the names are
                    // then rebuilt from it with the same lookup LoadDevices uses.
                    gardatixDevInv.nDeviceSensorArr = frm.SelectedRealSensorID;
                    string str = "";
                    foreach (GardatixDeviceInventar.SensInfo SmsInv in gardatixDevInv.nDeviceSensorArr)
                    {
                        if (str.Length == 0)
                            str = GetSensorName(SmsInv.nSensorID, gardatixDevInv.nDeviceID);
                        else
                            str = str + ", " + GetSensorName(SmsInv.nSensorID, gardatixDevInv.nDeviceID);
                    }
                    lv.SubItems[1].Text = str;
                    gardatixManager.SetDeviceInventarInfo(gardatixDevInv);
                }
            }
        }
        #endregion LoadInfo


        #endregion
    }
}

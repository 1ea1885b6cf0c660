/*
 * A wizard page for the vehicle concentration report. It collects a set of devices and groups plus
 * three thresholds, checks them, and writes them into the task's wizard XML. The caller passes the
 * task to the constructor, then calls InitForm to supply the data loader. InitForm must come
 * before EnterForm or the device button, since both read m_loader. EnterForm restores earlier
 * values. CheckValidation runs when the user moves on. The selected STDevice and STGroup objects
 * live in listBoxDevices.Tag; the list box items are only their display text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;
using STReportIntrfc;
using MideTo;
using Smart_Tracker_Reports;
using STmodConstants;
using DataAnalysatorTestN;
using RentaTro;

namespace ReportsConfigurator.AddTaskWizardPages
{
    public partial class uctrRptVehicleConventrationPage : UserControl ,IWizardPage 
    { 
        public uctrRptVehicleConventrationPage(ReportsTask reportsTask)
        {
            InitializeComponent();
            m_reportsTask = reportsTask;
        }

        public ReportsTask m_reportsTask = null;

        public string WizardPageHelp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        public ReportDataLoader m_loader = null;

        /// <summary>
        /// Only the loader is kept; report_list and reporType are not used. The report text box is
        /// disabled in the designer, so it just shows the fixed report name.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
            txtReports.Text=CommonMethods.GetCommonResourceString("VehicleConcentrationRpt");
        }

        private void btnAddDevices_Click(object sender, EventArgs e)
        {
            // The current selection is handed to the dialog so it opens with the devices already
            // picked. Cancelling leaves both the list box and its Tag as they were.
            frmAddDevices frm = new frmAddDevices(m_loader);
            frm.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxDevices.Tag != null)
                frm.listDevices = (List<object>)listBoxDevices.Tag;

            if (DialogResult.OK == frm.ShowDialog())
            {

                // On OK the display list is rebuilt from scratch from the dialog's list. A group
                // shows its name and a device shows its formatted box ID.
                listBoxDevices.Items.Clear();
                
                foreach (object obj in frm.listDevices)
                {
                    if (obj is STDevice)
                    {
                        STDevice dev = (STDevice)obj;
                        listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                    }
                    if (obj is STGroup)
                    {
                        STGroup grp = (STGroup)obj;
                        listBoxDevices.Items.Add(grp.name);
                    }
                }
                listBoxDevices.Tag = frm.listDevices;
            }
        }


        /// <summary>
        /// A group adds all of its stDeviceList members, and a single device adds one. Entries are
        /// not merged, so a device picked alone and also inside a chosen group counts twice. For
        /// example, a group of 2 plus one device gives 3.
        /// </summary>
        private int GetSelectedDevices()
        {
            int iDevCount = 0;
            List<object> listDevices = (List<object>)listBoxDevices.Tag;

            foreach (Object devOrGroup in listDevices)
            {
                if (devOrGroup is STGroup)
                {
                    STGroup localgroup = (STGroup)devOrGroup;
                    iDevCount += localgroup.stDeviceList.Count;
                    
                }
                if (devOrGroup is STDevice)
                    iDevCount++;
            }
            return iDevCount;
        }


        public ENextValidationType CheckValidation()
        {
            // The device values are written before the thresholds are checked. If a later check
            // fails, the method returns VALIDATION_STAY with dev_page already filled.
            XmlNode devicePage = m_reportsTask.XmlWizard.GetCleanPageTag("dev_page");
            List<object> listDevices = (List<object>)listBoxDevices.Tag;

            if (listDevices == null)
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_THREE_DEVICES_CHOICE_CONFIRMATION"));
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }


            int iCountDevices=GetSelectedDevices();
            // At least three devices are required, counted with group members expanded. A single
            // group of three devices is therefore enough.
            if(iCountDevices<3)
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_THREE_DEVICES_CHOICE_CONFIRMATION"));
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }


            foreach (Object obj in listDevices)
            {
                if (obj is STDevice)
                {
                    STDevice dev=(STDevice)obj;
                    // Devices are stored by bare box ID and groups by "g" plus the group id.
                    // LoadDevicesInfo tells the two apart by that prefix when it reads them back.
                    m_reportsTask.XmlWizard.AddValue(devicePage, "device", dev.BoxID.ToString());
                }
                if (obj is STGroup)
                {
                    STGroup grp = (STGroup)obj;
                    m_reportsTask.XmlWizard.AddValue(devicePage, "device", "g" + grp.groupid.ToString());
                }

            }

            

            

            string szMessage = CommonMethods.GetCommonResourceString("VehicleConcentrationPage_AutomobileCount");
            // The placeholder |S1 in the message is replaced with the device count, so the user
            // sees the allowed upper limit.
            szMessage=szMessage.Replace("|S1", iCountDevices.ToString());

            UInt32 uiTemp;


            // UInt32.TryParse rejects empty, negative and non-numeric text, and each of these
            // shows the same message as an out-of-range value.
            if (UInt32.TryParse(txtMinAutos.Text, out uiTemp))
            {
                // The minimum number of cars must lie between 3 and the selected device count.
                // With 5 devices, 3 to 5 pass and 6 fails.
                if ((3 > uiTemp) || (iCountDevices < uiTemp))
                {
                    frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                    dlgMsg.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }

            }
            else
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }


            szMessage = CommonMethods.GetCommonResourceString("VehicleConcentrationPage_RadiusLength");


            if (UInt32.TryParse(txtMinRaduis.Text, out uiTemp))
            {
                // The radius is accepted from 20 to 500 inclusive and is stored under the key
                // "meters".
                if ((20 > uiTemp) || (uiTemp > 500))
                {
                    frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                    dlgMsg.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
            }
            else
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }


            szMessage = CommonMethods.GetCommonResourceString("VehicleConcentrationPage_StopLength");
            if (UInt32.TryParse(txtMinStop.Text, out uiTemp))
            {
                // The stop length is accepted from 10 to 240 inclusive and is stored under the key
                // "minutes".
                if ((10 > uiTemp) || (uiTemp > 240))
                {
                    frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                    dlgMsg.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
            }
            else
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, szMessage);
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            // The report page and the thresholds are written only after every check has passed.
            // The values are stored as the raw text the user typed, which has already been checked
            // as parseable.
            XmlNode reportPage = m_reportsTask.XmlWizard.GetCleanPageTag("rep_page");
            m_reportsTask.XmlWizard.AddValue(reportPage, "rpt", "VehicleConcentrationRpt");

            XmlNode motionConcentrationNode =
                m_reportsTask.XmlWizard.GetCleanPageTag("vehicle_concentration");

            m_reportsTask.XmlWizard.AddValue(motionConcentrationNode, "devices_count", txtMinAutos.Text);
            m_reportsTask.XmlWizard.AddValue(motionConcentrationNode, "minutes", txtMinStop.Text);
            m_reportsTask.XmlWizard.AddValue(motionConcentrationNode, "meters", txtMinRaduis.Text);

            return STReportIntrfc.ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void EnterForm()
        {
            // The device list is restored first, then each threshold is taken from the
            // vehicle_concentration node when present.
            LoadDevicesInfo();


            string szTemp;

            if (null != (szTemp = m_reportsTask.XmlWizard.
                GetValueFromNode("vehicle_concentration", "meters")))
            {
                txtMinRaduis.Text = szTemp;
            }
            else
            {
                // The fallbacks 20, 10 and 3 are the lowest values that CheckValidation accepts
                // for each field.
                txtMinRaduis.Text = "20";
            }


            if (null != (szTemp = m_reportsTask.XmlWizard.
                GetValueFromNode("vehicle_concentration", "minutes")))
            {
                txtMinStop.Text = szTemp;
            }
            else
            {
                txtMinStop.Text = "10";
            }

            if (null != (szTemp = m_reportsTask.XmlWizard.
                GetValueFromNode("vehicle_concentration", "devices_count")))
            {
                txtMinAutos.Text = szTemp;
            }
            else
            {
                txtMinAutos.Text = "3";
            }
            
            
        }

        /// <summary>
        /// When Tag is set, the display is rebuilt from that selection and the XML is ignored. This
        /// keeps choices made in this session when the page is entered again.
        /// </summary>
        private void LoadDevicesInfo()
        {
            listBoxDevices.Items.Clear();
            List<object> dev_list = new List<object>();

            List<string> nodes = m_reportsTask.XmlWizard.GetArraySubNodes("dev_page");

            if (listBoxDevices.Tag != null)
            {
                dev_list = (List<object>)listBoxDevices.Tag;

                foreach (object obj in dev_list)
                {
                    if (obj is STDevice)
                    {
                        STDevice dev = (STDevice)obj;
                        listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                    }
                    if(obj is STGroup)
                    {
                        STGroup grp = (STGroup)obj;
                        listBoxDevices.Items.Add(grp.name);
                    }
                }
            }
            else
            {
                // If dev_page has no values, Tag stays null, so CheckValidation later shows the
                // device-choice message.
                if (nodes == null) return;
                foreach (string val in nodes)
                {
                    //1.set grouplist
                    if (val.Contains("g"))
                    {
                        // A value such as "g12" drops its first character and matches group id 12
                        // in the loader's group list. Every group with that id is added.
                        int iGroupID = int.Parse(val.Substring(1));
                        foreach (STGroup dgroup in m_loader.StDeviceGroupInfo.stGroupList) {
                            STGroup grp = dgroup;
                            if (grp.groupid == iGroupID)
                            {
                                dev_list.Add(grp);
                                listBoxDevices.Items.Add(grp.name);
                                
                            }
                        }
                    }
                    else
                    {
                        // A box ID is searched in every group and in the loose device list. Only
                        // the first match adds an entry, so a device found in several places
                        // appears once.
                        int boxID = int.Parse(val);
                        // A box ID that appears neither in any group nor in DeviceLists is skipped
                        // without a message.
                        bool bFound = false;
                        //фирми
                        foreach (STGroup dgroup in m_loader.StDeviceGroupInfo.stGroupList) {
                            STGroup grp = dgroup;
                            foreach (STDevice sdev in grp.stDeviceList) {
                                STDevice dev = sdev;
                                if (!bFound && boxID == dev.BoxID)
                                {
                                    bFound = true;
                                    dev_list.Add(dev);
                                    listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(boxID));
                                }

                            }

                        }
                        //единични
                        foreach (object devObj in m_loader.DeviceLists)
                        {
                            STDevice dev = (STDevice)devObj;
                            if (!bFound && boxID == dev.BoxID)
                            {
                                bFound = true;
                                dev_list.Add(dev);
                                listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(boxID));
                            }
                        }
                    }

                    
                }
                // The list rebuilt from the XML becomes the selection, so later calls to EnterForm
                // reuse it instead of reading the XML again.
                listBoxDevices.Tag = dev_list;
            }

        }

     
    }
}

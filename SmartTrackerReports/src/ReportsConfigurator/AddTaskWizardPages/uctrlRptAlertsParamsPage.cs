/*
 * Collects the reports, devices and alerts for a task on one wizard page, and saves them into the
 * task's XML wizard data. Each list box's Tag holds the selected objects, and its Items hold only
 * the display text. EnterForm fills each box from a selection already in its Tag, or else from the
 * saved XML page nodes. The three "..." buttons open selection dialogs that replace both Tag and
 * Items. CheckValidation turns the Tags back into the "rep_page", "dev_page" and "alert_page"
 * nodes. InitForm must run before EnterForm or any button click, because loading and the dialogs
 * use m_loader.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using static UDT;
using DataAnalysatorTestN;

using STReportIntrfc;
using STmodConstants;
using Smart_Tracker_Reports;




namespace ReportsConfigurator.AddTaskWizardPages
{
    public partial class uctrlRptAlertsParamsPage : UserControl, IWizardPage
    {
        
      
        /// <summary>
        /// Source and target of the saved selections through XmlWizard; it is set once by the
        /// constructor.
        /// </summary>
        public ReportsTask m_reportsTask = null;
        /// <summary>
        /// Stays null until InitForm runs; it supplies the alert, group and device catalogs.
        /// </summary>
        public ReportDataLoader m_loader = null;
        /// <summary>
        /// Chooses how LoadReportsInfo fills the reports box; unless SetLoadParam changes it, the
        /// saved XML is read.
        /// </summary>
        ConfigWizardSettings.ELoadType m_enterLoadType = ConfigWizardSettings.ELoadType.eRptFromXML;

        public uctrlRptAlertsParamsPage(ReportsTask reportsTask)
        {
            InitializeComponent();            
            m_reportsTask = reportsTask;            
        }

        #region set parametri
        
        /// <summary>
        /// Only takes effect at the next EnterForm, since LoadReportsInfo reads the value there.
        /// </summary>
        public void SetLoadParam(ConfigWizardSettings.ELoadType type)
        {
            m_enterLoadType = type;
        }
        #endregion

        #region Members of IWizardPage
        public string WizardPageHelp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }
        
        /// <summary>
        /// Keeps only the loader; report_list and reporType are not used by this page.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
           
        }

       
        /// <summary>
        /// Checks reports, then devices, then alerts. Each page node is cleared and refilled as
        /// soon as its list passes. A failure later, such as an empty device list, therefore leaves
        /// "rep_page" already rewritten while the page returns VALIDATION_STAY.
        /// </summary>
        public ENextValidationType CheckValidation()
        {  
            XmlNode repPageNode = m_reportsTask.XmlWizard.GetCleanPageTag("rep_page");

            // A null Tag means nothing was ever chosen or loaded, for example after eRptNotLoad;
            // the same message is shown as for an empty list.
            List<STReport> list = (List<STReport>)listBoxReports.Tag;
            if (list == null)
            {
                frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                msgbox.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            else if(list.Count == 0)
            {
                frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_REPORT_CHOICE_CONFIRMATION"));
                msgbox.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }
            else
            {
                foreach (STReport rpt in list)
                {
                    // Reports with an empty Name are skipped, so they never reach the XML.
                    if (rpt.Name != "")
                        m_reportsTask.XmlWizard.AddValue(repPageNode, "rpt", rpt.Name);
                }
                
                XmlNode devPageNode = m_reportsTask.XmlWizard.GetCleanPageTag("dev_page");

                // The device list mixes STDevice and STGroup objects, as produced by frmAddDevices
                // or LoadDevicesInfo.
                List<Object> devlist = (List<Object>)listBoxDevices.Tag;
                if (devlist == null)
                {
                    frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                    msgbox.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
                else if (devlist.Count == 0)
                {
                    frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_DEVICE_CHOICE_CONFIRMATION"));
                    msgbox.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
                else
                {
                    foreach (object tmp in devlist)
                    {
                        if (tmp is STDevice)
                        {
                            STDevice dev = (STDevice)tmp;
                            m_reportsTask.XmlWizard.AddValue(devPageNode, "device", dev.BoxID.ToString());
                        }
                        if (tmp is STGroup)
                        {
                            STGroup grp = (STGroup)tmp;
                            // Groups are saved with a "g" prefix to keep them apart from box IDs.
                            // For example, groupid 12 is written as "g12", and LoadDevicesInfo
                            // strips the first character to read back 12.
                            m_reportsTask.XmlWizard.AddValue(devPageNode, "device", "g" + grp.groupid.ToString());
                        }
                    }

                    XmlNode alertPageNode = m_reportsTask.XmlWizard.GetCleanPageTag("alert_page");
                   
                    // The alert node is cleared before the alert selection is checked, so an empty
                    // selection leaves "alert_page" with no entries.
                    List<CombinedAlert> al = (List<CombinedAlert>)listBoxAlerts.Tag;
                    if (al == null)
                    {
                        frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_ALERT_NO_SELECTION"));
                        msgbox.ShowDialog();
                        return ENextValidationType.VALIDATION_STAY;
                    }
                    else if (al.Count == 0)
                    {
                        frmDlgMSG msgbox = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("MSG_ALERT_NO_SELECTION"));
                        msgbox.ShowDialog();
                        return ENextValidationType.VALIDATION_STAY;
                    }
                    else
                    {
                        foreach (CombinedAlert al1 in al)
                            m_reportsTask.XmlWizard.AddValue(alertPageNode, "alert", al1.AlertID.ToString());
                    }

                    // Reached only when all three lists are non-null and non-empty.
                    return ENextValidationType.VALIDATION_OK;
                }
            }

             
        }

        public void SetXmlContainer(XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Each loader clears its own list box first, so entering the page again rebuilds the
        /// display without duplicates.
        /// </summary>
        public void EnterForm()
        {
            LoadReportsInfo();
            LoadDevicesInfo();
            LoadAlertsInfo();
        }

        #endregion

        #region Load Info
        
        /// <summary>
        /// The full alert catalog is loaded on every call, but it is only needed when no selection
        /// is held in the Tag yet.
        /// </summary>
        private void LoadAlertsInfo()
        {
            listBoxAlerts.Items.Clear();
            
            List<CombinedAlert> list1 = new List<CombinedAlert>();
            m_loader.LoadCombinedAlerts(list1);
            
            List<CombinedAlert> list2 = new List<CombinedAlert>();

            List<string> lst = m_reportsTask.XmlWizard.GetArraySubNodes("alert_page");

            // A null Tag fails this type test, so the first entry to the page falls through to the
            // saved XML.
            if (listBoxAlerts.Tag is List<CombinedAlert>)
            {
                foreach (CombinedAlert d in (List<CombinedAlert>)listBoxAlerts.Tag)
                {
                    CombinedAlert dev = (CombinedAlert)d;
                    listBoxAlerts.Items.Add(dev.AlertName);
                }
            }
            else
            {
                // With no saved "alert_page", Tag stays unset and CheckValidation will ask for a
                // selection.
                if (lst == null) return;
                foreach (CombinedAlert d in list1)
                {
                    CombinedAlert dev = (CombinedAlert)d;
                    // Matching is by AlertID text. A saved "5" selects every loaded alert whose
                    // AlertID is 5, in catalog order.
                    if (lst != null && lst.Contains(dev.AlertID.ToString()))
                    {
                        list2.Add(dev);
                        listBoxAlerts.Items.Add(dev.AlertName);
                    }
                }
                listBoxAlerts.Tag = list2;
            }
        }

        /// <summary>
        /// Any load type other than the three handled cases leaves the box empty and its Tag
        /// unchanged.
        /// </summary>
        private void LoadReportsInfo()
        {
            listBoxReports.Items.Clear();
            switch (m_enterLoadType)
            {
                case ConfigWizardSettings.ELoadType.eRptFromTag:
                    LoadRptsFromTag();
                    break;

                case ConfigWizardSettings.ELoadType.eRptFromXML:
                    LoadRptsFromXML();
                    break;

                case ConfigWizardSettings.ELoadType.eRptNotLoad:
                    // Forces the user to pick reports through the dialog, since CheckValidation
                    // rejects a null Tag.
                    listBoxReports.Tag = null;
                    break;
            }
        }

        /// <summary>
        /// Only redisplays an existing selection; the Tag is neither replaced nor created here.
        /// </summary>
        private void LoadRptsFromTag()
        {
            List<STReport> list = new List<STReport>();

            if (listBoxReports.Tag != null && listBoxReports.Tag is List<STReport>)
            {
                list = (List<STReport>)listBoxReports.Tag;
                foreach (STReport s in list)
                {
                    // The report Name doubles as a resource key, so the box shows the localized
                    // title while the Tag keeps the raw name.
                    listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(s.Name));
                }           
            }
        }

        private void LoadRptsFromXML()
        {
            List<STReport> list = new List<STReport>();
            
            List<STReport> dictRptInstalled = new List<STReport>();

            // Builds the list of reports that can be matched against the saved names, from the
            // report file located through frmAddReports and the application startup folder.
            List<STReport> installedReportList = ReportHelper.GetInstalledReports(ref dictRptInstalled, frmAddReports.FilePath, Application.StartupPath, frmAddReports.FileName);
                         
            List<string> lst = m_reportsTask.XmlWizard.GetArraySubNodes("rep_page");
            if (lst == null) return;

            // The outer loop runs over the saved names, so the order in the box follows "rep_page"
            // rather than the installed list. An installed report listed twice is added twice.
            foreach (string repName in lst)
            {
                foreach (STReport s in installedReportList)
                {
                    if (s.Name == repName)
                    {
                        list.Add(s);
                        listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(s.Name));
                    }
                }
            }

            // Saved names with no installed report are dropped silently, so the Tag can end up
            // empty.
            listBoxReports.Tag = list;
        }
        
        /// <summary>
        /// Like the alert loader, a non-null Tag wins over the XML, which is read only on the first
        /// entry or after the Tag is cleared.
        /// </summary>
        private void LoadDevicesInfo()
        {
            listBoxDevices.Items.Clear();
            
            List<object> list = new List<object>();
            
            List<string> lst = m_reportsTask.XmlWizard.GetArraySubNodes("dev_page");

            if (listBoxDevices.Tag != null)
            {
                // Assumes the Tag holds a List<object>; any other non-null type makes this cast
                // throw.
                list = (List<object>)listBoxDevices.Tag;
                foreach (object tmp in list)
                {
                    if (tmp is STDevice)
                    {
                        STDevice dev = (STDevice)tmp;
                        // Devices are shown through FormatDeviceMask of their BoxID, and groups by
                        // their name.
                        listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                    }
                    if (tmp is STGroup)
                    {
                        STGroup grp = (STGroup)tmp;
                        listBoxDevices.Items.Add(grp.name);
                    }
                }
            }
            else
            {
                if (lst == null) return;
                foreach (string device in lst)
                {
                   // The test looks for "g" anywhere in the entry, but the ID is taken from the
                   // second character on. "g7" gives 7.
                   if (device.Contains("g"))
                    {
                        int idgrp = int.Parse(device.Substring(1));

                        // Every group whose groupid matches is added, not just the first.
                        foreach (DataAnalysatorTestN.STGroup s in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            STGroup tmp = (STGroup)s;
                            if (tmp.groupid == idgrp)
                            {
                                list.Add(tmp);
                                listBoxDevices.Items.Add(tmp.name);
                            }
                        }
                    }
                    else
                    {
                        // Plain entries must be numeric; int.Parse throws FormatException
                        // otherwise, and this method does not catch it.
                        int idbox = int.Parse(device);
                        bool bFound = false;
                        // A saved BoxID is searched for both inside every group's device list and
                        // in the loader's DeviceLists, and only the first match is added.
                        foreach (DataAnalysatorTestN.STGroup s in m_loader.StDeviceGroupInfo.stGroupList)
                        {
                            STGroup tmp = (STGroup)s;
                            foreach (STDevice dev in tmp.stDeviceList)
                            {
                                STDevice tmp1 = (STDevice)dev;
                                if (!bFound && idbox == tmp1.BoxID)
                                {
                                    bFound = true;
                                    list.Add(tmp1);
                                    listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(idbox));
                                }
                                else
                                {
                                    continue;
                                }
                            }
                        }

                        // Every element of DeviceLists is cast to STDevice, so a non-device entry
                        // there throws InvalidCastException.
                        foreach (object d in m_loader.DeviceLists)
                        {
                            STDevice dev = (STDevice)d;
                            if (!bFound && idbox == dev.BoxID)
                            {
                                bFound = true;
                                list.Add(dev);
                                listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(idbox));
                            }
                            else
                            {
                                continue;
                            }
                        }
                    }
                }
                // IDs that match no group or device are left out, so the list can be shorter than
                // "dev_page".
                listBoxDevices.Tag = list;
            }
        }

        #endregion


        /// <summary>
        /// Passes the current selection so the dialog opens with it. Only on OK are Items and Tag
        /// rebuilt from the dialog's list; Cancel leaves both as they were.
        /// </summary>
        private void btnAddReports_Click(object sender, EventArgs e)
        {
            frmAddReports form = new frmAddReports();
            // Sets the dialog's report type to ECombinedAlerts before it is shown.
            form.RptType = ReportType.ECombinedAlerts;
            form.StartPosition = FormStartPosition.CenterScreen;
            if(listBoxReports.Tag != null)
                form.listReports = (List<STReport>)listBoxReports.Tag;
            if (DialogResult.OK == form.ShowDialog())
            {
                listBoxReports.Items.Clear();
                foreach (STReport s in form.listReports)
                    listBoxReports.Items.Add(CommonMethods.GetCommonResourceString(s.Name));                
                // The Tag takes the dialog's list object itself, which is what CheckValidation
                // later reads.
                listBoxReports.Tag = form.listReports;
            }
        }

        private void btnAddDevices_Click(object sender, EventArgs e)
        {
            // The loader is handed to the dialog, so it must already be set by InitForm.
            frmAddDevices form = new frmAddDevices(m_loader);
            form.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxDevices.Tag != null)
                form.listDevices = (List<object>)listBoxDevices.Tag;

            if (DialogResult.OK == form.ShowDialog())
            {
                listBoxDevices.Items.Clear();
                foreach (object d in form.listDevices)
                {
                    if (d is STDevice)
                    {
                        STDevice dev = (STDevice)d;
                        listBoxDevices.Items.Add(ReportHelper.FormatDeviceMask(dev.BoxID));
                    }
                    if (d is STGroup)
                    {
                        STGroup grp = (STGroup)d;
                        listBoxDevices.Items.Add(grp.name);
                    }
                }
                // The Tag is replaced only after OK, keeping the mixed STDevice/STGroup list that
                // CheckValidation and LoadDevicesInfo expect.
                listBoxDevices.Tag = form.listDevices;
            }
        }

        private void btnAddAlerts_Click(object sender, EventArgs e)
        {
            // Opens the alert picker seeded with the current selection; the displayed names are
            // refreshed only when it returns OK.
            frmAddAlerts form = new frmAddAlerts(m_loader);
            form.StartPosition = FormStartPosition.CenterScreen;
            if (listBoxAlerts.Tag != null)
                form.listAlerts = (List<CombinedAlert>)listBoxAlerts.Tag;
            
            if (DialogResult.OK == form.ShowDialog())
            {
                listBoxAlerts.Items.Clear();
                foreach (CombinedAlert d in form.listAlerts)
                    listBoxAlerts.Items.Add(d.AlertName);                
            }
            listBoxAlerts.Tag = form.listAlerts;
        }

        /// <summary>
        /// Exposes the reports list box itself, including its Tag, which holds the selected
        /// STReport list.
        /// </summary>
        public ListBox ListBoxReports
        {
            get { return listBoxReports; }
        }
    }
}

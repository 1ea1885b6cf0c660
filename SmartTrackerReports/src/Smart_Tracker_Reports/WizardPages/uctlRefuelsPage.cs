/*
 * Shows, for every device in the report settings, its refuel records on the first tab and its fuel
 * drains on the second, and lets the user connect, add, exclude or re-include refuels and attach
 * notes before the wizard moves on. SetXmlContainer and InitForm (or SetLoader) must supply
 * m_container and m_loader before EnterForm or CheckValidation run, since both read them at once.
 * EnterForm runs the conflict-resolution loop whenever the settings XML has changed. It then calls
 * FillReloadGridView, which loads data through LoadingThread and the loader and writes rows
 * through ConnectRefuelList. The drain list is filled by FillDrainGridView only while its tab is
 * shown, with m_bDrainsLoaded marking it current. Menu and button handlers change state in the
 * loader and then rebuild the affected list, and CheckValidation sums the refuel categories into
 * an OK/Cancel summary.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using STReportIntrfc;
using DataAnalysatorTestN;
using static UDT;
using STmodConstants;
using RentaTro;
using ObvaZo;

namespace Smart_Tracker_Reports.WizardPages
{
	public partial class uctlRefuelsPage : UserControl, IWizardPage
	{
		/// <summary>
		/// Loaded once in the constructor. CommonSettingsObj.IgnoreRefuel is the lower bound for
		/// showing system refuels in ConnectRefuelList, and IgnoreDrain is the bound for showing
		/// drains in FillDrainGridView.
		/// </summary>
		CommonSettingsManager m_commonSettingsManager = new CommonSettingsManager();
		 
		/// <summary>
		/// Returned by WizardPageHelp as this page's help topic.
		/// </summary>
		const  string strWizardPageHelp = "connectrefuels.htm";

        /// <summary>
        /// Report settings, set by SetXmlContainer. Device ids come from the "dev_page" sub-nodes,
        /// and period bounds from "times_page" "begin" and "end". Its InnerXml is also compared
        /// with strLastReport to decide whether EnterForm must rebuild.
        /// </summary>
        XmlRepManager m_container;
        /// <summary>
        /// Gives the per-device action lists and performs every refuel change (ignore, connect,
        /// add, notes). Set by both SetLoader and InitForm.
        /// </summary>
        ReportDataLoader m_loader;
        /// <summary>
        /// Snapshot of m_container.InnerXml taken after the last full rebuild in EnterForm.
        /// Re-entering the page with unchanged settings keeps the existing rows and their ignore
        /// state.
        /// </summary>
        string strLastReport;
        ///форсира зареждането на изтичанията при преминаване към втория таб
        bool m_bDrainsLoaded;
        /// <summary>
        /// Cast from InitForm's reporType argument. ECompareFuelExpencse makes conflict loading and
        /// grid loading work on two one-month windows instead of a single begin–end range.
        /// </summary>
        ReportType m_repType;
		
		/// <summary>
		/// InitializeComponent must come first because the lines after it replace the designer's
		/// background image and expect the controls to exist.
		/// </summary>
		public uctlRefuelsPage()
		{
            InitializeComponent();

            // The same two TestPrivilege values are checked in this order wherever the page picks
            // an image, a message id or a header color. When both pass, the first one decides.
            // When neither passes, the designer's default stays.
            if (ReportHelper.TestPrivilege(4294967296L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(2199023255552L))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            this.strLastReport = "";
            // Loaded here so the IgnoreRefuel and IgnoreDrain thresholds are ready before any list
            // is built.
            m_commonSettingsManager.LoadData();
        }

        /// <summary>
        /// Sets only the loader. Unlike InitForm, it does not reset the language texts, the drain
        /// label or m_repType.
        /// </summary>
        public void SetLoader(ReportDataLoader loader)
        {
            this.m_loader = loader;
        }

		public string WizardPageHelp {
			get { return strWizardPageHelp; }
		}
								
        /// <summary>
        /// Called with the loader and the report type. report_list is not read here.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            this.m_loader = loader;
            // Starts hidden because the refuel tab is shown first. TabSelectionChanged shows it
            // again only on the drain tab.
            lblDrain.Hide();
            this.InitLanguage();
            m_repType = (ReportType)reporType;
        }

        /// <summary>
        /// Prepare language translations
        /// </summary>
        public void InitLanguage()
        {
            this.mnuGridConnect.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_mnuGridConnect");
            this.mnuGridDelete.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_mnuGridDelete");
            this.mnuGridUse.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_mnuGridUse");
            this.mnuGridAdd.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_mnuGridAdd");
            this.tabPage1.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_tabRefuel");
            this.tabPage2.Text = CommonMethods.GetCommonResourceString("uctlRefuelsPage_tabDrain");
        }

        /// <summary>
        /// Walks every device's refuels, sorts each non-ignored, non-negative refuel into
        /// connected, user-only or system-only totals, and counts ignored ones separately. It then
        /// shows the totals and returns VALIDATION_CANCEL only when the user presses Cancel.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            // The same device list drives the loop and placeholder 0, so placeholder 0 counts
            // devices even when some have no action list.
            List<string> devs = m_container.GetArraySubNodes("dev_page");

            int nIgnoredRefuels = 0;
            int nNotNecessaryRefuels = 0;
            int nNecessaryRefuels = 0;
            int nCorrectRefuelsEntered = 0;
            float fIgnoredRefuelsSum = 0;
            float fNotNecessaryRefuelsSum = 0;
            float fNecessaryRefuelsSum = 0;
            float fCorrectRefuelsEnteredSum = 0;

            int nIgnoredRefuelsDevices = 0;
            int nNotNecessaryRefuelsDevices = 0;
            int nNecessaryRefuelsDevices = 0;
            int nCorrectRefuelsEnteredDevices = 0;

            foreach (string devStr in devs)
            {
                // int.Parse throws FormatException if a "dev_page" entry is not a plain integer,
                // which stops the whole validation.
                int nDeviceId = int.Parse(devStr);
                //да се приложи първо изтриване на сгрешени зареждания
                m_loader.ApplyIgnoredRefuels(nDeviceId);
                ReportResult activityList = m_loader.GetActionList(nDeviceId);
                // A device with no loaded action list has no refuels to count.
                if (activityList == null)
                    continue;
                // Reset for each device, so a device raises each device counter at most once. For
                // example, a device with three ignored refuels of 10, 20 and 5 adds 3 to
                // nIgnoredRefuels, 35 to fIgnoredRefuelsSum and 1 to nIgnoredRefuelsDevices.
                bool bIgnoredFound = false;
                bool bNotNecessaryFound = false;
                bool bNecessaryFound = false;
                bool bCorrectRefuelsEnteredFound = false;
                foreach (RefuelAnalyser refAnal in activityList.refuelListAnalyser)
                {
                    // Ignored refuels are counted whatever their type or sign. The negative-fuel
                    // skip below applies only to refuels that are still in use.
                    if (refAnal.Ignored)
                    {
                        ++nIgnoredRefuels;
                        fIgnoredRefuelsSum += refAnal.Fuel;
                        bIgnoredFound = true;
                    }
                    else
                    {
                        if (refAnal.Fuel < 0)   // грешка при обработка на данните
                            continue;
                        // A RefuelType outside these three cases adds to no total, but the refuel
                        // is not an error either.
                        switch (refAnal.RefuelType)
                        {
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect:
                                ++nCorrectRefuelsEntered;
                                fCorrectRefuelsEnteredSum += refAnal.Fuel;
                                bCorrectRefuelsEnteredFound = true;
                                break;
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem:
                                ++nNotNecessaryRefuels;
                                fNotNecessaryRefuelsSum += refAnal.Fuel;
                                bNotNecessaryFound = true;
                                break;
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeUser:
                                ++nNecessaryRefuels;
                                fNecessaryRefuelsSum += refAnal.Fuel;
                                bNecessaryFound = true;
                                break;
                        }
                    }
                }

                if (bIgnoredFound)          ++nIgnoredRefuelsDevices;
                if (bNecessaryFound)        ++nNecessaryRefuelsDevices;
                if (bNotNecessaryFound)     ++nNotNecessaryRefuelsDevices;
                if (bCorrectRefuelsEnteredFound)    ++nCorrectRefuelsEnteredDevices;
            }

            // The resource text stores line breaks as the two characters backslash and n. They are
            // turned into real newlines before String.Format fills placeholders 0 to 12 in the
            // order marked below.
            string strMsg =  CommonMethods.GetCommonResourceString("MSG_REPORT_FUEL_INFO").Replace("\\n", "\n");
            // The float sums are turned into text with the current culture, so the decimal
            // separator follows the machine's settings.
            string frmMsg = String.Format(strMsg,
            			                  /*0*/devs.Count.ToString(), 
                         			      /*1*/fIgnoredRefuelsSum.ToString(),
                                            /*2*/nIgnoredRefuelsDevices.ToString(),
                                                 /*3*/nIgnoredRefuels.ToString(),
                                                 /*4*/fNecessaryRefuelsSum.ToString(),
                                          /*5*/nNecessaryRefuelsDevices.ToString(),
                                               /*6*/nNecessaryRefuels.ToString(),
                                               /*7*/fNotNecessaryRefuelsSum.ToString(),
                                        /*8*/nNotNecessaryRefuelsDevices.ToString(),
                                             /*9*/nNotNecessaryRefuels.ToString(),
                                             /*10*/fCorrectRefuelsEnteredSum.ToString(),
                                      /*11*/nCorrectRefuelsEnteredDevices.ToString(),
                                           /*12*/nCorrectRefuelsEntered.ToString());
            
            // Any dialog result other than Cancel, including closing the box, lets the wizard
            // continue.
            frmDlgMSG frmMSG = new frmDlgMSG("", STConstants.MsgBoxStyle.OkCancel, frmMsg);
            frmMSG.ShowDialog();
            if ( frmDlgMSG.DialogResultEx.Cancel == frmMSG.dlgResult)
                return ENextValidationType.VALIDATION_CANCEL;

            return ENextValidationType.VALIDATION_OK;
        }

        /// <summary>
        /// save our xml container
        /// </summary>
        /// <param name="container"></param>
        public void SetXmlContainer(XmlDocument container)
        {
            // This is an explicit cast, so passing an XmlDocument that is not an XmlRepManager
            // throws InvalidCastException here rather than later.
            this.m_container = (XmlRepManager)container;
        }

        /// <summary>
        /// Does nothing when the settings XML matches the last snapshot. Otherwise it repeats the
        /// conflict check until the loader reports none, then rebuilds the refuel list from an
        /// empty state on the first tab. Cancel in the conflict dialog closes the parent form and
        /// leaves the snapshot unchanged, so the next entry checks again.
        /// </summary>
        public void EnterForm()
        {			
            // Kept across loop passes and handed to each new conflict dialog. It becomes true once
            // OpenConflictRefuelScreen returns anything other than 1.
            bool bShowSmartTracker = false;
            if (strLastReport != m_container.InnerXml)
            {
                while (true)
                {
                    // Fetched again on every pass, so Retry and OK both lead to a fresh query. A
                    // null result ends the loop as if there were no conflicts.
                    ISTConflictRefuels conflictsRefuels = m_loader.GetConflictRefuel();

                    if (conflictsRefuels != null)
                    {
                        // Device ids are joined with a trailing space each, so devices "12" and
                        // "34" give "12 34 ".
                        List<string> devices = m_container.GetArraySubNodes("dev_page");
                        string strAllDevices = "";
                        foreach (string sDev in devices)
                        {
                            strAllDevices += sDev + " ";
                        }

                        // Compare mode loads two windows, each running from its start to the same
                        // day one month later, with AddMonths clamping to the month's last day.
                        // Only the first Load call passes true as its last argument.
                        if (m_repType == ReportType.ECompareFuelExpencse)
                        {
                            DateTime begin1 = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
                            DateTime end1 = begin1.AddMonths(1);
                            // DateTime.Parse reads the text with the current culture as local
                            // time. ToUniversalTime converts it before the Unix timestamp is
                            // taken, so both windows are sent in UTC.
                            conflictsRefuels.Load(ReportDataLoader.ConvertToUnixTimestamp(begin1.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(end1.ToUniversalTime()), strAllDevices, true);

                            DateTime begin2 = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
                            DateTime end2 = begin2.AddMonths(1);
                            conflictsRefuels.Load(ReportDataLoader.ConvertToUnixTimestamp(begin2.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(end2.ToUniversalTime()), strAllDevices, false);
                        }
                        else
                        {
                            DateTime begin = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
                            DateTime end = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
                            conflictsRefuels.Load(ReportDataLoader.ConvertToUnixTimestamp(begin.ToUniversalTime()), ReportDataLoader.ConvertToUnixTimestamp(end.ToUniversalTime()), strAllDevices, true);
                        }
						
                        // Only a positive count opens the dialog. Zero leaves the loop through the
                        // else branch.
                        if (conflictsRefuels.NumConflictRefuels > 0)
                        {  // трябва да се провери дали има конфликтни зареждания
                            // The resource id is built from three choices. "refuel" or "refuels"
                            // depends on whether there is one or more than one "rep_page" entry.
                            // "_one" marks exactly one conflict. A suffix follows from the
                            // privilege checks. For example, two report pages, one conflict and
                            // neither privilege give "message_conflict_refuels_one".
                            string strMessageId = "";
                            List<string> repPages = m_container.GetArraySubNodes("rep_page");
                            if (repPages.Count == 1)
                            {
                                if (conflictsRefuels.NumConflictRefuels == 1) // има само едно конфликтно зареждане
                                {
                                    if (ReportHelper.TestPrivilege(4294967296L))
                                        strMessageId = "message_conflict_refuel_one_TMBL";
                                    else if (ReportHelper.TestPrivilege(2199023255552L))
                                        strMessageId = "message_conflict_refuel_one_VC";
                                    else
                                        strMessageId = "message_conflict_refuel_one";
                                }
                                else
                                {
                                    if (ReportHelper.TestPrivilege(4294967296L))
                                        strMessageId = "message_conflict_refuel_TMBL";
                                    else if (ReportHelper.TestPrivilege(2199023255552L))
                                        strMessageId = "message_conflict_refuel_VC";
                                    else
                                        strMessageId = "message_conflict_refuel";
                                }
                            }
                            else
                            {
                                if (conflictsRefuels.NumConflictRefuels == 1) // има само едно конфликтно зареждане
                                {
                                    if (ReportHelper.TestPrivilege(4294967296L))
                                        strMessageId = "message_conflict_refuels_one_TMBL";
                                    else if (ReportHelper.TestPrivilege(2199023255552L))
                                        strMessageId = "message_conflict_refuels_one_VC";
                                    else
                                        strMessageId = "message_conflict_refuels_one";
                                }
                                else
                                {
                                    if (ReportHelper.TestPrivilege(4294967296L))
                                        strMessageId = "message_conflict_refuels_TMBL";
                                    else if (ReportHelper.TestPrivilege(2199023255552L))
                                        strMessageId = "message_conflict_refuels_VC";
                                    else
                                        strMessageId = "message_conflict_refuels";
                                }
                            }

                            string conflictFormText = CommonMethods.GetCommonResourceString("conflict_refuels");

                            frmResolveConflictRefuel resolveConflictsForm =
                                     new frmResolveConflictRefuel(conflictFormText, conflictsRefuels.ConflictRefuels, strMessageId, repPages);
                            resolveConflictsForm.bShowSmartTracker = bShowSmartTracker;
                            resolveConflictsForm.StartPosition = FormStartPosition.CenterScreen;
                            // Shown modal with this page as owner. The result alone decides the
                            // next step of the loop.
                            DialogResult dlgRes = resolveConflictsForm.ShowDialog(this);

                            // Cancel ends the wizard itself, not just this page, and returns
                            // before the snapshot and rebuild below. Any result other than Cancel,
                            // Retry or OK also leads to another pass of the loop.
                            if (dlgRes == DialogResult.Cancel)
                            {
                                this.ParentForm.Close();
                                return;
                            }
                            else if (dlgRes == DialogResult.Retry)
                            {
                                continue;
                            }
                            else if (dlgRes == DialogResult.OK)
                            {
                                // трябва да се отсвери ST програмата (ако вече не е активна)
                                if (1 == m_loader.OpenConflictRefuelScreen(conflictsRefuels.ConflictRefuels))
                                {
                                    frmDlgMSG msgBox = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("msg_smarttracker_not_found"));
                                    msgBox.ShowDialog();
                                }
                                else
                                {
                                    bShowSmartTracker = true;
                                }
                                continue;
                            }
                        }
                        else
                            break;  // няма конфликтни зареждания
                    }
                    else
                    {
                        // няма конфликтни зареждания
                        break;
                    }
                }
					
            	// Taken only once no conflicts remain, so an unresolved conflict is checked again
            	// on the next entry.
            	this.strLastReport = m_container.InnerXml;
            	
            	// Clearing first makes ConnectRefuelList create every row anew instead of reusing
            	// rows from an earlier report. Groups already added to the list are not cleared
            	// here.
            	this.listViewRefuels.Items.Clear();
                this.m_bDrainsLoaded = false;
                // Selecting the first tab before the fill makes FillReloadGridView's last step
                // mark drains stale instead of loading them. SelectTab also raises
                // TabSelectionChanged when the index changes, which restores the checkbox and
                // hides the drain label.
                this.tabControl.SelectTab(0); // първия таб се отваря по default
            	FillReloadGridView(false, null);
         	}
        }

        /// <summary>
        /// Rebuilds the refuel rows in place. Outside Km1, bRefresh skips the loading step and
        /// reuses loaded data, and a non-null strDevice narrows the loading to that one device.
        /// </summary>
        private void FillReloadGridView(bool bRefresh, string strDevice)
        {
            // ApplyIgnoredRefuels runs for every device, even when strDevice limits the loading
            // below.
            List<string> devs = m_container.GetArraySubNodes("dev_page");
            //да се приложи първо изтриване на сгрешени зареждания
            foreach (string devStr in devs)
            {
                int nDeviceId = int.Parse(devStr);
                m_loader.ApplyIgnoredRefuels(nDeviceId);
            }

            if (strDevice != null)
            {
                devs = new List<string>();
                devs.Add(strDevice);
            }

            // One write cursor is shared by every ConnectRefuelList call, so rows are filled in
            // device order and, in compare mode, first month before second month. Its final value
            // is the number of rows this build used.
            int nStartIndex = 0;
            
            // Each Km1 month is loaded, turned into rows and given its expense figures before the
            // next month is loaded. The loader holds one month at a time, so a refresh loads both
            // months again, and for every device, as each device's rows are built again.
            if (m_repType == ReportType.ECompareFuelExpencse)
            {
                devs = m_container.GetArraySubNodes("dev_page");
                // Initialized with the full device list. CalculateExpenceForPeriod runs for each
                // device and month even when that device has no action list.
                FuelExpenseManager expManager = m_loader.CreateExpenseManager();
                expManager.Initialize(devs);
                DateTime firstBegin = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
                LoadingThread.RunLoading(devs, firstBegin, firstBegin.AddMonths(1), m_loader);
                foreach (string strDev in devs)
                {
                    string strActDev = strDev;
                    int nActDev = int.Parse(strActDev);
                    ReportResult list = m_loader.GetActionList(nActDev);
                    if (list != null)
                    {
                        // RefreshRefuelList is given the fake-connect checkbox state before the
                        // rows are written, so toggling the checkbox changes what
                        // ConnectRefuelList receives.
                        m_loader.RefreshRefuelList(nActDev, cbFakeConnect.Checked);
                        ConnectRefuelList(ref list.refuelListAnalyser, nActDev, ref nStartIndex);
                    }
                    expManager.CalculateExpenceForPeriod(ref m_loader, nActDev, firstBegin, firstBegin.AddMonths(1));    // трябва да се сметне първия месец
                }

                DateTime secondBegin = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
                LoadingThread.RunLoading(devs, secondBegin, secondBegin.AddMonths(1), m_loader);
                foreach (string strDev in devs)
                {
                    string strActDev = strDev;
                    int nActDev = int.Parse(strActDev);
                    ReportResult list = m_loader.GetActionList(nActDev);
                    if (list != null)
                    {
                        m_loader.RefreshRefuelList(nActDev, cbFakeConnect.Checked);
                        ConnectRefuelList(ref list.refuelListAnalyser, nActDev, ref nStartIndex);
                    }
                    expManager.CalculateExpenceForPeriod(ref m_loader, nActDev, secondBegin, secondBegin.AddMonths(1)); // ще се смята и за втория месец
                }
            }
            else
            {
                DateTime begin = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
                DateTime end = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
                if (!bRefresh)
                {
                    LoadingThread.RunLoading(devs, begin, end, m_loader);
                }
                // The row loop always reads the full device list again, so a strDevice value
                // narrows only RunLoading and every device's rows are rewritten.
                devs = m_container.GetArraySubNodes("dev_page");
                foreach (string strDev in devs)
                {
                    string strActDev = strDev;
                    int nActDev = int.Parse(strActDev);
                    ReportResult list = m_loader.GetActionList(nActDev);
                    if (list != null)
                    {
                        m_loader.RefreshRefuelList(nActDev, cbFakeConnect.Checked);
                        ConnectRefuelList(ref list.refuelListAnalyser, nActDev, ref nStartIndex);
                    }
                }
            }

            // Rows left over from a longer earlier build are removed. For example, 10 old rows and
            // 7 new entries leave nStartIndex at 7, so rows 7 to 9 go.
            while (nStartIndex < listViewRefuels.Items.Count)
                listViewRefuels.Items.RemoveAt(listViewRefuels.Items.Count - 1);

            // When the drain tab is visible it is rebuilt at once. Otherwise it is only marked
            // stale for TabSelectionChanged to fill later.
            if (tabControl.SelectedIndex == 0)
                this.m_bDrainsLoaded = false;
            else
                FillDrainGridView();
        }
		
		/// <summary>
		/// Writes one row per shown refuel into listViewRefuels, starting at nStartIndex. Existing
		/// rows are reused and new ones appended, and the cursor moves past each row written. The
		/// caller must trim rows beyond the final cursor.
		/// </summary>
		public void ConnectRefuelList(ref List<RefuelAnalyser> lstSourceRefuel, int nDeviceID, ref int nStartIndex)
        {
            // Named by the device id, with the header text from FormatDeviceMask. Each row written
            // here is assigned to this group.
            ListViewGroup listViewActGroup = new ListViewGroup(nDeviceID.ToString(), ReportHelper.FormatDeviceMask(nDeviceID));
            if (!listViewRefuels.Groups.Contains(listViewActGroup))
                listViewRefuels.Groups.Add(listViewActGroup);

            for (int nRefAnal = 0; nRefAnal < lstSourceRefuel.Count; nRefAnal++)
            {
                // System refuels below IgnoreRefuel get no row and do not move the cursor. With a
                // threshold of 5, a system refuel of 3 is skipped while a user refuel of 3 is
                // shown. Negative system entries also fall below any non-negative threshold, so
                // they appear only on the drain tab.
                if (lstSourceRefuel[nRefAnal].RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem)
                {
                    if (lstSourceRefuel[nRefAnal].Fuel < m_commonSettingsManager.CommonSettingsObj.IgnoreRefuel)
                        continue;
                }

                ListViewItem activeListItem = null;

                // A new row gets five cells, one for each column: date, user amount, system
                // amount, connected flag and note.
                if (listViewRefuels.Items.Count > nStartIndex)
                    activeListItem = listViewRefuels.Items[nStartIndex];
                else
                {
                    activeListItem = listViewRefuels.Items.Add("");
                    activeListItem.SubItems.Add("");
                    activeListItem.SubItems.Add("");
                    activeListItem.SubItems.Add("");
                    activeListItem.SubItems.Add("");	// Note
                }
                ++nStartIndex;

                ListViewItem.ListViewSubItem listSubItem = activeListItem.SubItems[0];
                DateTime dt1 = lstSourceRefuel[nRefAnal].TimeRealUtc;
                // TimeRealUtc is shown in local time, formatted with the current culture.
                dt1 = dt1.ToLocalTime();
                listSubItem.Text = dt1.ToString();

                // Each case sets cells 1 to 4 and the color itself because a reused row may still
                // hold an earlier refuel's text. A type outside these three leaves cells 1 to 4
                // and the color as the reused row had them.
                switch (lstSourceRefuel[nRefAnal].RefuelType)
                {
                    case RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect:
                        activeListItem.SubItems[2].Text = lstSourceRefuel[nRefAnal].SystemRefuel.Fuel.ToString();
                        activeListItem.SubItems[1].Text = lstSourceRefuel[nRefAnal].UserRefuel.Fuel.ToString();
                        activeListItem.ForeColor = Color.Green;
                        activeListItem.SubItems[3].Text = CommonMethods.GetCommonResourceString("RefuelYes");   // "Да";
                        activeListItem.SubItems[4].Text = lstSourceRefuel[nRefAnal].UserRefuel.Note;    // note
                        break;
                    case RefuelAnalyser.ERefuelTypeAnalyser.TypeUser:
                        activeListItem.SubItems[1].Text = lstSourceRefuel[nRefAnal].UserRefuel.Fuel.ToString();
                        activeListItem.ForeColor = Color.Blue;
                        activeListItem.SubItems[2].Text = "";
                        activeListItem.SubItems[3].Text = CommonMethods.GetCommonResourceString("RefuelNo");    // "Не";
                        activeListItem.SubItems[4].Text = lstSourceRefuel[nRefAnal].UserRefuel.Note;    // note
                        break;
                    case RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem:
                        activeListItem.SubItems[1].Text = "";
                        activeListItem.SubItems[2].Text = lstSourceRefuel[nRefAnal].SystemRefuel.Fuel.ToString();
                        activeListItem.ForeColor = Color.Red;
                        activeListItem.SubItems[3].Text = CommonMethods.GetCommonResourceString("RefuelNecessary");
                        activeListItem.SubItems[4].Text = "";
                        break;
                }

                // Every handler on this list, including drawing, menu choices and notes, reads the
                // RefuelAnalyser back from Tag.
                activeListItem.Tag = lstSourceRefuel[nRefAnal];
                activeListItem.Group = listViewActGroup;
            }
        }

        /// <summary>
        /// Expects at least one selected row, since SelectedItems[0] throws otherwise. Right-click
        /// shows this item only when exactly one user or system row is selected. The dialog lists
        /// the same device's rows of the other of those two types as candidates to pair with the
        /// selected one.
        /// </summary>
        void mnuGridConnect_Click(object sender, EventArgs e)
        {
            ListViewItem selected = listViewRefuels.SelectedItems[0];
            RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;

            frmConnectRefuel frmConnRef = new frmConnectRefuel();
            frmConnRef.lbDeviceValue.Text = ReportHelper.FormatDeviceMask(refuel.DeviceID);
            frmConnRef.lbRefuelValue.Text = refuel.Fuel.ToString();
            DateTime dt1 = refuel.TimeRealUtc;
            dt1 = dt1.ToLocalTime();
            frmConnRef.lbDateValue.Text = dt1.ToString();

            if (refuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeUser)
                frmConnRef.bIsUserSelected = true;
            else
                frmConnRef.bIsUserSelected = false;

            foreach (ListViewItem item in listViewRefuels.Items)
            {
                RefuelAnalyser currentRefuel = (RefuelAnalyser)item.Tag;
                // Candidates share the device id, differ in type, and are user or system refuels.
                // A selected system refuel lists that device's user refuels, and a selected user
                // refuel lists its system refuels.
                if (refuel.DeviceID == currentRefuel.DeviceID && refuel.RefuelType != currentRefuel.RefuelType &&
                    (currentRefuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeUser
                    || currentRefuel.RefuelType == RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem))
                {
                    int nRowIndex = frmConnRef.dvRefuelConnectInfo.Rows.Add();
                    DataGridViewCell cell = frmConnRef.dvRefuelConnectInfo.Rows[nRowIndex].Cells["date"];

                    DateTime dt2 = currentRefuel.TimeRealUtc;
                    dt2 = dt2.ToLocalTime();
                    cell.Value = dt2.ToString();
                    frmConnRef.dvRefuelConnectInfo.Rows[nRowIndex].Cells["amount"].Value = currentRefuel.Fuel.ToString();
                    frmConnRef.dvRefuelConnectInfo.Rows[nRowIndex].Tag = currentRefuel;
                }
            }

            if (frmConnRef.ShowDialog() == DialogResult.OK)
            {
                // ConnectRefuel runs only for exactly one selected candidate, with the candidate
                // first and the clicked refuel second. A false result skips the rebuild. With no
                // candidate or several selected, OK still rebuilds without connecting.
                DataGridViewSelectedRowCollection rows = frmConnRef.dvRefuelConnectInfo.SelectedRows;
                if (rows != null)
                {
                    if (rows.Count == 1 && frmConnRef.dvRefuelConnectInfo.RowCount != 0)
                    {
                        if (!m_loader.ConnectRefuel((RefuelAnalyser)rows[0].Tag, refuel))
                        {
                            return;
                        }
                    }
                }
                
                // Only this device is reloaded, outside Km1; every device's rows are built again.
                FillReloadGridView(true, refuel.DeviceID.ToString());	// само сменения уред се преизчислява
            }
        }
		
        void mnuGridAdd_Click(object sender, EventArgs e)
        {
            ListViewItem selected = listViewRefuels.SelectedItems[0];
            RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;

            frmFuelAdd frm = new frmFuelAdd();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                m_loader.AddNewRefuel1(refuel.DeviceID, refuel.TimeRealUtc, Convert.ToDouble(frm.tbAmount.Text), Convert.ToDouble(frm.tbPrice.Text));
                FillReloadGridView(true, null);	// преизчислява
            }
        }
		
		// изтриване на зареждане - всъщност само не се взима пpедвид в моментната справка
        void mnuGridDelete_Click(object sender, EventArgs e)
        {
            // Only refuels not yet ignored are passed to IgnoreRefuel. Rows stay in the list and
            // are redrawn so DrawSubItem can strike them through. Only the active tab's list is
            // touched.
            if (tabControl.SelectedIndex == 0)  // първия таб 
            {
                for (int i = 0; i < listViewRefuels.SelectedItems.Count; ++i)
                {
                    ListViewItem selected = listViewRefuels.SelectedItems[i];
                    RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;
                    if (!refuel.Ignored)
                    {
                        m_loader.IgnoreRefuel(refuel);
                        listViewRefuels.RedrawItems(selected.Index, selected.Index, true);
                    }
                }
            }

            if (tabControl.SelectedIndex == 1)  // втория таб - показва отток на гориво
            {

                for (int i = 0; i < listViewDrains.SelectedItems.Count; ++i)
                {
                    ListViewItem selected = listViewDrains.SelectedItems[i];
                    RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;
                    if (!refuel.Ignored)
                    {
                        m_loader.IgnoreRefuel(refuel);
                        listViewDrains.RedrawItems(selected.Index, selected.Index, true);
                    }
                }
            }
        }
		
        /// <summary>
        /// Rebuilds with bRefresh true, so outside compare mode the loaded data is reused and only
        /// the rows are written again.
        /// </summary>
        void cmdRefreshGridData_Click(object sender, EventArgs e)
        {
            FillReloadGridView(true, null);	// преизчислява
        }
 
        void cbShowDeleted_CheckedChanged(object sender, EventArgs e)
        {
            FillReloadGridView(true, null);	// преизчислява
        }


        /// <summary>
        /// The rebuild runs first so RefreshRefuelList sees the new Checked state. The warning
        /// appears only when the box is switched on, with "|n" markers in its resource text turned
        /// into line breaks.
        /// </summary>
        void cbFakeConnect_CheckedChanged(object sender, EventArgs e)
        {
            FillReloadGridView(true, null);	// преизчислява

            if (cbFakeConnect.Checked)
            {
                frmDlgMSG msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation,
                     CommonMethods.GetCommonResourceString("frmWizard_strFakeConnect_Msg").Replace("|n", Environment.NewLine));
                msg.ShowDialog();
            }
        }

        /// <summary>
        /// Draws each header in full. The cell is filled with the chosen color, a black line is
        /// drawn on its right edge and another along its bottom. The text is then centered and cut
        /// to fit.
        /// </summary>
        private void listViewRefuels_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;
            Color myOrange = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(4294967296L))
                myOrange = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(2199023255552L))
                myOrange = ColorTranslator.FromHtml("#F2F2F2");

            SolidBrush myOrangeBrush = new SolidBrush(myOrange);
            e.Graphics.FillRectangle(myOrangeBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            e.Graphics.DrawLine(Pens.Black,
                                e.Bounds.X + (e.Bounds.Width) - 1,
                                e.Bounds.Y,
                                e.Bounds.X + (e.Bounds.Width) - 1,
                                e.Bounds.Y + e.Bounds.Height);
            // The bottom line runs from x 0 to this control's width, not just under the current
            // header.
            e.Graphics.DrawLine(Pens.Black,
                                0,
                                e.Bounds.Y + e.Bounds.Height - 1,
                                this.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height - 1);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            SizeF headerSize = e.Graphics.MeasureString(e.Header.Text, listViewRefuels.Font);
            string strText = e.Header.Text;

            // Text is cut one character at a time until it plus "..." fits or one character is
            // left. If the column is 40 wide and "..." alone is wider, nothing is drawn. "..." is
            // added only when the result is strictly narrower than the column, so an exact fit
            // shows the cut text without it.
            if (headerSize.Width > e.Bounds.Width)
            {
                SizeF tmpSizeF = e.Graphics.MeasureString("...", listViewRefuels.Font);
                if (tmpSizeF.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        tmpSizeF = e.Graphics.MeasureString(strText + "...", listViewRefuels.Font);
                    }
                    while (tmpSizeF.Width > e.Bounds.Width && strText.Length > 1);

                    if (tmpSizeF.Width < e.Bounds.Width)
                        strText += "...";
                }
            }
            e.Graphics.DrawString(strText, listViewRefuels.Font, Brushes.Black, e.Bounds, stringFormat);
        }

        /// <summary>
        /// Paints only the selection background, and only for selected rows. The text is left to
        /// DrawSubItem.
        /// </summary>
        private void listViewRefuels_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                Color myOrange = ColorTranslator.FromHtml("#CCE4FE");
                if (ReportHelper.TestPrivilege(4294967296L))
                    myOrange = ColorTranslator.FromHtml("#EEEEF4");
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    myOrange = ColorTranslator.FromHtml("#F2F2F2");
                e.Graphics.FillRectangle(new SolidBrush(myOrange), e.Bounds);
            }
        }

        /// <summary>
        /// Draws each cell's text centered and cut to the column as in the header, in the row's
        /// ForeColor set by ConnectRefuelList (green connected, blue user, red system). A refuel
        /// marked Ignored also gets a line through the middle of every cell.
        /// </summary>
        private void listViewRefuels_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
             RefuelAnalyser refuelAnalyser = (RefuelAnalyser)e.Item.Tag;

            e.DrawDefault = false;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            SizeF headerSize = e.Graphics.MeasureString(e.SubItem.Text, listViewRefuels.Font);
            string strText = e.SubItem.Text;

            if (headerSize.Width > e.Bounds.Width)
            {
                SizeF tmpSizeF = e.Graphics.MeasureString("...", listViewRefuels.Font);
                if (tmpSizeF.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        tmpSizeF = e.Graphics.MeasureString(strText + "...", listViewRefuels.Font);
                    }
                    while (tmpSizeF.Width > e.Bounds.Width && strText.Length > 1);

                    if (tmpSizeF.Width < e.Bounds.Width)
                        strText += "...";
                }
            }
            e.Graphics.DrawString(strText, listViewRefuels.Font, new SolidBrush(e.Item.ForeColor), e.Bounds, stringFormat);

            // The null check covers rows without a Tag, such as the empty row the designer adds.
            if (refuelAnalyser != null && refuelAnalyser.Ignored)
            {
                Pen pen = new Pen(e.Item.ForeColor);
                e.Graphics.DrawLine(pen,
                                    e.Bounds.X,
                                    e.Bounds.Y + (e.Bounds.Height / 2),
                                    e.Bounds.X + e.Bounds.Width - 1,
                                    e.Bounds.Y + (e.Bounds.Height / 2));
            }
        }
        /// <summary>
        /// Sets which items of the shared context menu are visible before it opens for the refuel
        /// list, based on the current selection. A right-click on empty space hides all four.
        /// </summary>
        private void listViewRefuels_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo hitTest = listViewRefuels.HitTest(e.Location);
                if (hitTest.Item != null)
                {
                    // For one selected row, Use and Delete are exclusive by its Ignored flag.
                    // Connect is offered for system and user refuels and Add only for system ones.
                    // Connected refuels only get Use or Delete.
                    if (listViewRefuels.SelectedItems.Count == 1)
                    {
                        RefuelAnalyser refuelAnalyser = (RefuelAnalyser)hitTest.Item.Tag;
                        mnuGridDelete.Visible = false;
                        mnuGridUse.Visible = false;
                        switch (refuelAnalyser.RefuelType)
                        {
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect:
                                mnuGridAdd.Visible = false;
                                mnuGridConnect.Visible = false;
                                if (refuelAnalyser.Ignored)
                                    mnuGridUse.Visible = true;
                                else
                                    mnuGridDelete.Visible = true;
                                break;
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem:
                                mnuGridAdd.Visible = true;
                                mnuGridConnect.Visible = true;
                                if (refuelAnalyser.Ignored)
                                    mnuGridUse.Visible = true;
                                else
                                    mnuGridDelete.Visible = true;
                                break;
                            case RefuelAnalyser.ERefuelTypeAnalyser.TypeUser:
                                mnuGridAdd.Visible = false;
                                mnuGridConnect.Visible = true;
                                if (refuelAnalyser.Ignored)
                                    mnuGridUse.Visible = true;
                                else
                                    mnuGridDelete.Visible = true;
                                break;
                        }
                    }

                    // For several rows, Use appears only when every selected refuel is ignored.
                    // One row still in use switches the menu to Delete alone.
                    if (listViewRefuels.SelectedItems.Count > 1)
                    {
                        bool bValid = true;
                        foreach (ListViewItem item in listViewRefuels.SelectedItems)
                        {
                            RefuelAnalyser refuelAnalyser = (RefuelAnalyser)item.Tag;
                            if (!refuelAnalyser.Ignored)
                            {
                                bValid = false;
                            }
                        }

                        if (bValid)
                        {
                            mnuGridAdd.Visible = false;
                            mnuGridConnect.Visible = false;
                            mnuGridUse.Visible = true;
                            mnuGridDelete.Visible = false;
                        }
                        else
                        {
                            mnuGridAdd.Visible = false;
                            mnuGridConnect.Visible = false;
                            mnuGridUse.Visible = false;
                            mnuGridDelete.Visible = true;
                        }
                    }
                }
                else
                {
                    mnuGridAdd.Visible = false;
                    mnuGridConnect.Visible = false;
                    mnuGridDelete.Visible = false;
                    mnuGridUse.Visible = false;
                }
            }
        }

        /// <summary>
        /// Calls IgnoreRefuel for every selected row of the active tab's list and redraws each one.
        /// Unlike Delete, it makes no Ignored check first.
        /// </summary>
        void mnuGridUse_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)
            {
                for (int i = 0; i < listViewRefuels.SelectedItems.Count; ++i)
                {
                    ListViewItem selected = listViewRefuels.SelectedItems[i];
                    RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;
                    m_loader.IgnoreRefuel(refuel);
                    listViewRefuels.RedrawItems(selected.Index, selected.Index, true);
                }
            }

            if (tabControl.SelectedIndex == 1)  // втория таб - показва отток на гориво
            {

                for (int i = 0; i < listViewDrains.SelectedItems.Count; ++i)
                {
                    ListViewItem selected = listViewDrains.SelectedItems[i];
                    RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;
                    m_loader.IgnoreRefuel(refuel);
                    listViewDrains.RedrawItems(selected.Index, selected.Index, true);
                }
            }
        }

        /// <summary>
        /// The fake-connect checkbox belongs to the first tab and the drain note to the second.
        /// Drains are filled at most once per rebuild, until FillReloadGridView or EnterForm clears
        /// m_bDrainsLoaded.
        /// </summary>
        private void TabSelectionChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)  // първия таб
            {
                cbFakeConnect.Show();
                lblDrain.Hide();
            }
            else    // втория таб - показва отток на гориво
            {
                if (!this.m_bDrainsLoaded)
                {
                    this.FillDrainGridView();
                    this.m_bDrainsLoaded = true;
                }
                cbFakeConnect.Hide();
                lblDrain.Show();
            }

        }
		
        /// <summary>
        /// Draws the drain headers the same way as listViewRefuels_DrawColumnHeader, using this
        /// list's font.
        /// </summary>
        private void listViewDrains_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            e.DrawDefault = false;
            Color myOrange = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(4294967296L))
                myOrange = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(2199023255552L))
                myOrange = ColorTranslator.FromHtml("#F2F2F2");
            SolidBrush myOrangeBrush = new SolidBrush(myOrange);
            e.Graphics.FillRectangle(myOrangeBrush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            e.Graphics.DrawLine(Pens.Black,
                                e.Bounds.X + (e.Bounds.Width) - 1,
                                e.Bounds.Y,
                                e.Bounds.X + (e.Bounds.Width) - 1,
                                e.Bounds.Y + e.Bounds.Height);
            e.Graphics.DrawLine(Pens.Black,
                                0,
                                e.Bounds.Y + e.Bounds.Height - 1,
                                this.Bounds.Width,
                                e.Bounds.Y + e.Bounds.Height - 1);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            SizeF headerSize = e.Graphics.MeasureString(e.Header.Text, listViewDrains.Font);
            string strText = e.Header.Text;

            if (headerSize.Width > e.Bounds.Width)
            {
                SizeF tmpSizeF = e.Graphics.MeasureString("...", listViewDrains.Font);
                if (tmpSizeF.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        tmpSizeF = e.Graphics.MeasureString(strText + "...", listViewDrains.Font);
                    }
                    while (tmpSizeF.Width > e.Bounds.Width && strText.Length > 1);

                    if (tmpSizeF.Width < e.Bounds.Width)
                        strText += "...";
                }
            }
            e.Graphics.DrawString(strText, listViewDrains.Font, Brushes.Black, e.Bounds, stringFormat);
        }

        /// <summary>
        /// Rebuilds the drain list from scratch, without reusing rows. It uses the action lists
        /// already loaded and takes only system entries whose Fuel is at most minus IgnoreDrain.
        /// With IgnoreDrain 10, Fuel -12 and -10 are listed and -8 is skipped.
        /// </summary>
        private void FillDrainGridView()
        {
			this.listViewDrains.Items.Clear();
            List<string> devs = m_container.GetArraySubNodes("dev_page");
            foreach (string strDev in devs)
            {
                string strActDev = strDev;
                int nActDev = int.Parse(strActDev);
                ReportResult list = m_loader.GetActionList(nActDev);
                if (list != null)
                {
                    List<RefuelAnalyser> refuelList = list.refuelListAnalyser;
                    for (int i = 0; i < refuelList.Count; ++i)
                    {
                        if (refuelList[i].RefuelType != RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem)
                            continue;

                        if (refuelList[i].Fuel > -1 * m_commonSettingsManager.CommonSettingsObj.IgnoreDrain)
                            continue;

                        ListViewItem item = this.listViewDrains.Items.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        int nDev = Int32.Parse(strDev);
                        item.SubItems[0].Text = ReportHelper.FormatDeviceMask(nDev);
                        ListViewItem.ListViewSubItem listSubItem = item.SubItems[1];
                        DateTime dt = refuelList[i].TimeRealUtc;
                        dt = dt.ToLocalTime();
                        listSubItem.Text = dt.ToString();
                        // The liters column shows SystemRefuel.Fuel without its sign, while the
                        // filter above tests the entry's own Fuel.
                        item.SubItems[2].Text = Math.Abs(refuelList[i].SystemRefuel.Fuel).ToString();
                        item.SubItems[3].Text = refuelList[i].SystemRefuel.Note; //note
                        item.ForeColor = Color.Red;
                        item.Tag = refuelList[i];
                    }
                }
            }
        }

        /// <summary>
        /// All four menu items are hidden first, so Add and Connect never appear for drains. Only
        /// Use or Delete is then shown, by the same single-row and all-ignored rules as the refuel
        /// list.
        /// </summary>
        private void listViewDrains_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ListViewHitTestInfo hitTest = listViewDrains.HitTest(e.Location);
                mnuGridAdd.Visible = false;
                mnuGridConnect.Visible = false;
                mnuGridDelete.Visible = false;
                mnuGridUse.Visible = false;
                if (hitTest.Item != null)
                {
                    if (listViewDrains.SelectedItems.Count == 1)
                    {
                        RefuelAnalyser refuelAnalyser = (RefuelAnalyser)hitTest.Item.Tag;
                        if (refuelAnalyser.Ignored)
                            mnuGridUse.Visible = true;
                        else
                            mnuGridDelete.Visible = true;
                    }

                    if (listViewDrains.SelectedItems.Count > 1)
                    {
                        bool bValid = true;
                        foreach (ListViewItem item in listViewDrains.SelectedItems)
                        {
                            RefuelAnalyser refuelAnalyser = (RefuelAnalyser)item.Tag;
                            if (!refuelAnalyser.Ignored)
                            {
                                bValid = false;
                            }
                        }

                        if (bValid)
                        {
                            mnuGridAdd.Visible = false;
                            mnuGridConnect.Visible = false;
                            mnuGridUse.Visible = true;
                            mnuGridDelete.Visible = false;
                        }
                        else
                        {
                            mnuGridAdd.Visible = false;
                            mnuGridConnect.Visible = false;
                            mnuGridUse.Visible = false;
                            mnuGridDelete.Visible = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same selection-only background as listViewRefuels_DrawItem. Text comes from
        /// listViewDrains_DrawSubItem.
        /// </summary>
        private void listViewDrains_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                Color myOrange = ColorTranslator.FromHtml("#CCE4FE");
                if (ReportHelper.TestPrivilege(4294967296L))
                    myOrange = ColorTranslator.FromHtml("#EEEEF4");
                else if (ReportHelper.TestPrivilege(2199023255552L))
                    myOrange = ColorTranslator.FromHtml("#F2F2F2");
                e.Graphics.FillRectangle(new SolidBrush(myOrange), e.Bounds);
            }
        }
		
        /// <summary>
        /// Same cut, centered, row-colored text and strike-through for ignored entries as the
        /// refuel cells, using this list's font.
        /// </summary>
        private void listViewDrains_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            RefuelAnalyser refuelAnalyser = (RefuelAnalyser)e.Item.Tag;

            e.DrawDefault = false;
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;
            stringFormat.LineAlignment = StringAlignment.Center;

            SizeF headerSize = e.Graphics.MeasureString(e.SubItem.Text, listViewDrains.Font);
            string strText = e.SubItem.Text;

            if (headerSize.Width > e.Bounds.Width)
            {
                SizeF tmpSizeF = e.Graphics.MeasureString("...", listViewDrains.Font);
                if (tmpSizeF.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        tmpSizeF = e.Graphics.MeasureString(strText + "...", listViewDrains.Font);
                    }
                    while (tmpSizeF.Width > e.Bounds.Width && strText.Length > 1);

                    if (tmpSizeF.Width < e.Bounds.Width)
                        strText += "...";
                }
            }
            e.Graphics.DrawString(strText, listViewDrains.Font, new SolidBrush(e.Item.ForeColor), e.Bounds, stringFormat);

            if (refuelAnalyser != null && refuelAnalyser.Ignored)
            {
                Pen pen = new Pen(e.Item.ForeColor);
                e.Graphics.DrawLine(pen,
                                    e.Bounds.X,
                                    e.Bounds.Y + (e.Bounds.Height / 2),
                                    e.Bounds.X + e.Bounds.Width - 1,
                                    e.Bounds.Y + (e.Bounds.Height / 2));
            }
        }
		
        /// <summary>
        /// Edits the note of exactly one selected row on the active tab. The in-memory note changes
        /// only after the loader reports a successful save, and only then is the list rebuilt. A
        /// failed save shows an error and leaves both unchanged.
        /// </summary>
        void cmdEnterNote_Click(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)  // първия таб (за зарежданията)
            {
                if (listViewRefuels.SelectedItems.Count != 1)
                {
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Information,
                                  CommonMethods.GetCommonResourceString("frmWizard_ChooseOneRefuel")).ShowDialog();
                    return;
                }
				ListViewItem selected = listViewRefuels.SelectedItems[0];
            	RefuelAnalyser refuel = (RefuelAnalyser) selected.Tag;
                // Only user and connected refuels carry a UserRefuel note, so system-only rows are
                // refused here.
                if (refuel.RefuelType != RefuelAnalyser.ERefuelTypeAnalyser.TypeUser && 
                    refuel.RefuelType != RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect)
                {
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Information,
                                  CommonMethods.GetCommonResourceString("frmWizard_ChooseUserRefuel")).ShowDialog();
                    return;
                }

                frmCustomText customTextForm = new frmCustomText("");
                customTextForm.StrTitle = CommonMethods.GetCommonResourceString("frmFuelReportWizard_cmdEnterNote");
                customTextForm.StrEditText = CommonMethods.GetCommonResourceString("frmWizard_Note");
                customTextForm.CustomText = refuel.UserRefuel.Note;
                customTextForm.SetMultiline(145);
                customTextForm.ShowDialog();
                if (customTextForm.DialogResult == DialogResult.OK)
                {
                    string customText = customTextForm.CustomText;
                    // Saved under the user refuel's RecID. The refresh rebuild then rewrites cell
                    // 4 from the updated note.
                    if (m_loader.AddRefuelNote(refuel.UserRefuel.RecID, customText))
                    {
                        refuel.UserRefuel.Note = customText;
                        FillReloadGridView(true, null);
                    }
                    else
                        new frmDlgMSG("", STConstants.MsgBoxStyle.Critical,
                                  CommonMethods.GetCommonResourceString("frmWizard_FailedNoteSav")).ShowDialog();
                }
            }
            else // втория таб (за източването)
            {
                if (listViewDrains.SelectedItems.Count != 1)
                {
                    new frmDlgMSG("", STConstants.MsgBoxStyle.Information,
                                  CommonMethods.GetCommonResourceString("frmWizard_ChooseOneFuelDrain")).ShowDialog();
                    return;
                }

                // Drain notes belong to SystemRefuel and are saved by device id plus the Unix time
                // of SystemRefuel.TimeRealUtc.
                ListViewItem selected = listViewDrains.SelectedItems[0];
                RefuelAnalyser refuel = (RefuelAnalyser)selected.Tag;

                frmCustomText customTextForm = new frmCustomText("");
                customTextForm.StrTitle = CommonMethods.GetCommonResourceString("frmFuelReportWizard_cmdEnterNote");
                customTextForm.StrEditText = CommonMethods.GetCommonResourceString("frmWizard_Note");
                customTextForm.CustomText = refuel.SystemRefuel.Note;
                customTextForm.SetMultiline(145);
                customTextForm.ShowDialog();
                if (customTextForm.DialogResult == DialogResult.OK)
                {
                    string customText = customTextForm.CustomText;

                    if (m_loader.AddFuelDumpNote(refuel.DeviceID, ReportDataLoader.ConvertToUnixTimestamp(refuel.SystemRefuel.TimeRealUtc), customText))
                    {
                        refuel.SystemRefuel.Note = customText;
                        // Only the drain list is rebuilt, since cell 3 shows SystemRefuel.Note and
                        // the refuel list does not.
                        FillDrainGridView();
                    }
                    else
                        new frmDlgMSG("", STConstants.MsgBoxStyle.Critical,
                                  CommonMethods.GetCommonResourceString("frmWizard_FailedNoteSav")).ShowDialog();
                }
            }

        }
	}
}

/*
 * Wizard page where the user picks the transport lines for a report; the choice is written into
 * the shared XML report settings. EnterForm runs LoadFormData on a worker thread behind a modal
 * progress dialog. That thread builds a route manager for the period stored under "times_page" and
 * records which devices and owners each line has. Back on the UI thread, the page fills the owner
 * filter and the available-lines list, and the arrow buttons or double-clicks move lines between
 * the available and chosen lists. CheckValidation stores the chosen lines, the owner and their
 * devices, can add per-day chart pages to the parent wizard, and then releases the route manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using MideTo;
using STmodConstants;
using RentaTro;
using DataAnalysatorTestN;
using STReportIntrfc;
using static Smart_Tracker_Reports.STConstants;
using static UDT;

namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlTransportLinePage : UserControl, IWizardPage
    {
        /// <summary>
        /// Privilege flags passed to ReportHelper.TestPrivilege. The same pair, tested in the same
        /// order, picks both this page's background and the progress dialog's colour in EnterForm.
        /// </summary>
        private const long PrivilegeTimeManagement = 4294967296L;
        private const long PrivilegeBillingView = 2199023255552L;

        /// <summary>
        /// Set by InitForm and handed to ReportHelper.GetTransportRouteManager in LoadFormData.
        /// </summary>
        private ReportDataLoader m_loader = null;
        /// <summary>
        /// Report settings document. LoadFormData reads the period from it and CheckValidation
        /// writes "lines_page" and "dev_page" into it; SetXmlContainer replaces it.
        /// </summary>
        private XmlRepManager m_container = new XmlRepManager();
        /// <summary>
        /// Created on the worker thread in LoadFormData and read on the UI thread afterwards, so
        /// access is wrapped in lock blocks. CheckValidation releases it and sets it back to null.
        /// </summary>
        private TransportRouteManager m_transportManager = null;
        /// <summary>
        /// Maps a line id to a Hashtable of the device ids seen on that line, with each device id
        /// used as both key and value. Line id 0, used for courses with no matching route, is never
        /// added here.
        /// </summary>
        private Hashtable m_htLines = new Hashtable();
        /// <summary>
        /// Distinct (line, owner) pairs collected from all courses; FillListLines,
        /// cmdDeselectLine_Click and EnterForm use it to filter lines by owner.
        /// </summary>
        private List<LineOwner> m_listLineOwner = new List<LineOwner>();
        private ReportType m_typeCurReport;

        private frmWizard m_parentWizard = null;
        /// <summary>
        /// When true, LoadFormData requests the manager with different arguments, and validation
        /// adds chart pages to the wizard.
        /// </summary>
        private bool m_bUsePicturePages = false;
        private string m_strHelpPage = "mainscreen.chm";
        public frmWizard ParentWizard
        {
            get { return m_parentWizard; }
            set { m_parentWizard = value; }
        }

        public bool UsePicturePages
        {
            get { return m_bUsePicturePages; }
            set { m_bUsePicturePages = value; }
        }

        public uctlTransportLinePage()
        {
            InitializeComponent();
            // The first privilege that passes picks the background; if neither passes, the
            // designer's default background stays.
            if (ReportHelper.TestPrivilege(PrivilegeTimeManagement))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(PrivilegeBillingView))
                this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            // Each arrow button gets four images loaded by resource name.
            cmdDeselectLine.SetButtonImages(ReportHelper.GetImageResource("ButtonLeft0"),
                                         ReportHelper.GetImageResource("ButtonLeft1"),
                                         ReportHelper.GetImageResource("ButtonLeft2"),
                                         ReportHelper.GetImageResource("ButtonLeft3"));

            cmdSelectLine.SetButtonImages(ReportHelper.GetImageResource("ButtonRight0"),
                                         ReportHelper.GetImageResource("ButtonRight1"),
                                         ReportHelper.GetImageResource("ButtonRight2"),
                                         ReportHelper.GetImageResource("ButtonRight3"));
        }

        #region IEmbedded Members

        public string WizardPageHelp
        {
            get { return m_strHelpPage; }
        }

        /// <summary>
        /// Only the loader and the report type are kept; the report type is cast directly, so a
        /// value of any other type throws InvalidCastException.
        /// </summary>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
            m_typeCurReport = (ReportType)reporType;
        }

        /// <summary>
        /// Keeps the wizard on this page while no line is chosen. Otherwise it rebuilds both XML
        /// segments from scratch on every call, because GetCleanPageTag is asked for an emptied
        /// tag.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            if (lvLines.Items.Count == 0)
            {
                frmDlgMSG msgBox = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_LINE_MSG"));
                msgBox.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            ////Filling of XML document
            XmlNode lineSegment = m_container.GetCleanPageTag("lines_page");
            foreach (ListViewItem item in lvLines.Items)
            {
                ////Filling of XML document
                m_container.AddValue(lineSegment, "line", item.Tag.ToString());
            }

            // With the owner filter empty, owner "-1" is written, the same id the "all owners"
            // entry carries.
            TransportRouteManager.Owner owner = (TransportRouteManager.Owner)comboBoxOwner.SelectedItem;
            if (owner != null)
                m_container.AddValue(lineSegment, "owner", owner.OwnerID.ToString());
            else
                m_container.AddValue(lineSegment, "owner", "-1");

            Hashtable htDevices = new Hashtable();

            XmlNode deviceSegment = m_container.GetCleanPageTag("dev_page");

            foreach (ListViewItem item in lvLines.Items)
            {
                // The line id stored in the item's Tag indexes m_htLines. A line without an entry
                // adds no devices.
                Hashtable htdevices = (Hashtable)m_htLines[(int)item.Tag];
                if (htdevices == null)
                    continue;

                foreach (int unit in htdevices.Keys)
                {
                    if (!htDevices.Contains(unit))
                    {
                        m_container.AddValue(deviceSegment, "device", unit.ToString());
                        htDevices.Add(unit, unit);
                    }
                }
            }
            // Chart pages are built before the manager is released below, because building them
            // reads its routes and courses.
            if (this.UsePicturePages)
                AddGraphicPages();
            // After this, m_transportManager stays null until EnterForm loads data again.
            m_transportManager.ReleaseStTransportRouteManager();
            m_transportManager = null;
            return ENextValidationType.VALIDATION_OK;
        }

        private void AddGraphicPages()
        {
            //NB:if we take data using GetUnitRouteHist - next logic should remain
            //NB2: if we take data using GetDataForPeriod - next logic should be changed; 
            SortedList htDates = GenerateListCourses();
            AddPagesByCourses(htDates);
        }

        /// <summary>
        /// Groups courses into a SortedList keyed by local calendar date (time cut to midnight).
        /// Each value is a SortedList from route id to that day's courses, so pages come out
        /// ordered by date and then by route id.
        /// </summary>
        private SortedList GenerateListCourses()
        {
            SortedList htDates = new SortedList();

            lock (m_transportManager)
            {
                ICollection devices = m_transportManager.GetDeviceHashKeys();

                foreach (int nUnitId in devices)
                {
                    TransportRouteManager.DeviceTransportInfo hashDevice = m_transportManager.GetDeviceHash(nUnitId);

                    foreach (TransportRouteManager.RouteCourse course in hashDevice.ListRoutesCourses)
                    {
                        // Only the course start time decides its day, so a course running past
                        // midnight is grouped under its start date.
                        DateTime dateCourse = ReportDataLoader.ConvertFromUnixTimestamp(course.nTimeBegin).ToLocalTime();
                        DateTime correctDate = new DateTime(dateCourse.Year, dateCourse.Month, dateCourse.Day);

                        // A course whose route is not found gets line id 0. No chosen line has tag
                        // 0, since m_htLines never holds 0, so such courses are dropped.
                        TransportRouteManager.Route route = m_transportManager.GetRouteById(course.nRouteId);
                        int nLineId = 0;
                        if (route != null)
                            nLineId = route.nLineID;
                        if (!IsLineSelected(nLineId))
                        {
                            continue;
                        }

                        // A fresh list is made for each course but is only added to htDates when
                        // the date is new. For an existing date it is replaced by the stored list
                        // before use.
                        SortedList htRoutes = new SortedList();
                        if (htDates.ContainsKey(correctDate))
                            htRoutes = (SortedList)htDates[correctDate];

                        if (htRoutes.ContainsKey(course.nRouteId))
                        {
                            List<TransportRouteManager.RouteCourse> listCourses = (List<TransportRouteManager.RouteCourse>)htRoutes[course.nRouteId];
                            listCourses.Add(course);
                        }
                        else
                        {
                            List<TransportRouteManager.RouteCourse> listCourses = new List<TransportRouteManager.RouteCourse>();
                            listCourses.Add(course);
                            htRoutes.Add(course.nRouteId, listCourses);
                        }

                        if (!htDates.ContainsKey(correctDate))
                            htDates.Add(correctDate, htRoutes);
                    }
                }
            }
            return htDates;
        }

        /// <summary>
        /// Linear search over the chosen lines' Tag values; called once for each course in
        /// GenerateListCourses.
        /// </summary>
        private bool IsLineSelected(int nLineId)
        {
            foreach (ListViewItem item in lvLines.Items)
            {
                int nSelectedLineId = (int)item.Tag;
                if (nSelectedLineId == nLineId)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Makes one chart page per (date, route) pair. Every page made in one call shares a
        /// timestamp key.
        /// </summary>
        private void AddPagesByCourses(SortedList htDates)
        {
            lock (m_transportManager)
            {
                // The key has one-second resolution, taken once so all pages of this validation
                // share it.
                string uniqueKey = DateTime.Now.ToString("ddMMyyyyHHmmss");
                foreach(DateTime dt in htDates.Keys)
                {
                    SortedList htRoute = (SortedList)htDates[dt];
                    foreach (int nRouteId in htRoute.Keys)
                    {
                        TransportRouteManager.Route route = m_transportManager.GetRouteById(nRouteId);
                        if (route != null)
                        {
                            // The page is only added to the wizard once it gets its first finished
                            // course. A route with no finished courses that day therefore produces
                            // no page.
                            uctlGraphicPage page = new uctlGraphicPage(uniqueKey);
                            page.Period = dt.ToShortDateString();
                            page.CourseDate = dt;
                            page.RouteName = route.strLineName + " " + route.strName;
                            List<TransportRouteManager.RouteCourse> listCourses = (List<TransportRouteManager.RouteCourse>)htRoute[nRouteId];
                            foreach (TransportRouteManager.RouteCourse course in listCourses)
                            {
                                // Only done, done-with-error and partly done courses reach the chart
                                // page. Courses with any other status are skipped.
                                if (course.Status != TransportRouteManager.RouteCourse.EStatus.EDone && 
                                    course.Status != TransportRouteManager.RouteCourse.EStatus.EDoneWithError &&
                                    course.Status != TransportRouteManager.RouteCourse.EStatus.EDonePart)
                                    continue;
                                page.ListCourses.Add(course);
                                // Count == 1 means this is the first course accepted, so the page
                                // is registered exactly once even though courses keep being added
                                // to it.
                                if (ParentWizard != null && page.ListCourses.Count == 1)
                                    ParentWizard.AddPage(page, frmWizard.EWizardPageType.GraphicPage);

                                AddCourseToPage(course, page);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns the index of the first stop with a nonzero leave time, or -1 if there is none.
        /// For leave times [0, 100, 0, 200, 300] it returns 1.
        /// </summary>
        private int GetFirstLeaveIndex(TransportRouteManager.RouteCourse course)
        {
            int leave = -1;
            for (int i = 0; i < course.ListStops.Count; i++)
            {
                if (course.ListStops[i].TimeLeave != 0)
                {
                    leave = i;
                    break;
                }
            }
            return leave;
        }

        /// <summary>
        /// Scans backwards and returns the second-to-last stop with a nonzero leave time, or -1 if
        /// fewer than two exist. For [0, 100, 0, 200, 300] the last such stop is index 4, so it
        /// returns 3.
        /// </summary>
        private int GetPenultLeaveIndex(TransportRouteManager.RouteCourse course)
        {
            int penult = -1;
            bool isFinish = false;
            for (int i = course.ListStops.Count - 1; i >= 0; i--)
            {
                if (course.ListStops[i].TimeLeave != 0)
                {
                    if (isFinish)
                    {
                        penult = i;
                        break;
                    }
                    else
                        isFinish = true;
                }
            }
            return penult;
        }

        /// <summary>
        /// Only checks whether the course crosses midnight and, if so, adds an extra page for the
        /// end date. The course itself was already added to page by the caller.
        /// </summary>
        private void AddCourseToPage(TransportRouteManager.RouteCourse course, uctlGraphicPage page)
        {
            // Courses with two stops or fewer never get a second-day page.
            if (course.ListStops.Count > 2)
            {
                int firstLeave = GetFirstLeaveIndex(course);
                int penultLeave = GetPenultLeaveIndex(course);

                // Without both a first and a penultimate departure there is no span to compare, so
                // nothing is added.
                if (firstLeave == -1 || penultLeave == -1)
                    return;

                DateTime begin = ReportDataLoader.ConvertFromUnixTimestamp(course.ListStops[firstLeave].TimeLeave).ToLocalTime();
                DateTime end = ReportDataLoader.ConvertFromUnixTimestamp(course.ListStops[penultLeave].TimeLeave).ToLocalTime();
                // Compares local dates. For example, a first departure at 23:40 and a penultimate
                // one at 00:20 the next day gives an extra page dated the next day. Each such
                // course gets its own extra page.
                if (begin.Date != end.Date)
                {
                    ////Workaround to allow creation of 2 pages for routes started at one day and finished at another day
                    uctlGraphicPage page2 = new uctlGraphicPage(page.UniqueKey);
                    page2.Period = end.Date.ToShortDateString();
                    page2.RouteName = page.RouteName;
                    page2.CourseDate = end.Date;
                    page2.ListCourses.Add(course);
                    if (ParentWizard != null)
                        ParentWizard.AddPage(page2, frmWizard.EWizardPageType.GraphicPage);
                }
            }
        }

        /// <summary>
        /// The document must actually be an XmlRepManager; the cast throws otherwise.
        /// </summary>
        public void SetXmlContainer(XmlDocument container)
        {
            m_container = (XmlRepManager)container;
        }

        /// <summary>
        /// Reloads all data each time the page is entered. The previous index and line-owner pairs
        /// are cleared first, because LoadFormData only adds to them.
        /// </summary>
        public void EnterForm()
        {
            m_htLines.Clear();
            m_listLineOwner.Clear();
            // The worker fills m_transportManager, m_htLines and m_listLineOwner while the UI
            // thread shows the modal progress dialog.
            Thread t = new Thread(this.LoadFormData);
            t.Start();
            // Disabling the page keeps the user from using the lists while the worker is still
            // filling the shared data.
            this.Enabled = false;
            frmProcessIndicator frm = new frmProcessIndicator();
            frm.InitProgresBar(t);
            frm.SetProgresMin(0);
            frm.SetStep(1);
            frm.SetProgresMax(1);

            // Progress goes from 0 here to 1 at the end of this method, matching the min 0, max 1
            // and step 1 set above.
            lock (frmProcessIndicator.LockerProgress)
            {
                frmProcessIndicator.ProgressStep = 0;
            }
            frm.BackColor = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege(PrivilegeTimeManagement))
                frm.BackColor = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege(PrivilegeBillingView))
                frm.BackColor = ColorTranslator.FromHtml("#F2F2F2");
            frm.SetText("ID_LOADING_TRANSPORT_MANAGER_MSG");
            // Everything after this reads what LoadFormData produced, so it relies on the dialog
            // staying open until the worker thread has finished.
            frm.ShowDialog();
            this.Enabled = true;
            // The first entry is an "all owners" item with id -1. FillListLines and
            // cmdDeselectLine_Click treat id -1 as "no owner filter".
            comboBoxOwner.Items.Clear();
            comboBoxOwner.Items.Add(new TransportRouteManager.Owner(-1, CommonMethods.GetCommonResourceString("ID_STRING_ALL_OWNERS")));
            comboBoxOwner.SelectedIndex = 0;
            FillListLines();

            // Owners are sorted by display text with CompareByName before being offered in the
            // combo box.
            m_transportManager.ListOwners.Sort(CompareByName);
            foreach (TransportRouteManager.Owner owner in m_transportManager.ListOwners)
            {
                bool bIsShow = false;
                // An owner is offered only if it owns at least one line now in lvAllLines. Lines
                // already moved to lvLines were removed from that list by FillListLines, so they
                // don't count here.
                foreach (ListViewItem item in lvAllLines.Items)
                {
                    foreach (LineOwner lo in m_listLineOwner)
                    {
                        if (lo.nLineID == (int)item.Tag && lo.nOwnerID == owner.OwnerID)
                        {
                            bIsShow = true;
                            break;
                        }
                    }
                }
                if (bIsShow)
                    comboBoxOwner.Items.Add(owner);
            }

            // Chart pages from an earlier pass are removed, since CheckValidation will build them
            // again from the current selection.
            if (this.UsePicturePages)
                RemoveAllGraphicPages();

            lock (frmProcessIndicator.LockerProgress)
            {
                frmProcessIndicator.ProgressStep = 1;
            }
        }

        private void RemoveAllGraphicPages()
        {
            if (ParentWizard != null)
            {
                ParentWizard.RemoveAllGraphicPages();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It reads the period from "times_page" with DateTime.Parse, so
        /// the stored text must parse in the current culture.
        /// </summary>
        private void LoadFormData()
        {
            DateTime dtCourseBegin = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
            DateTime dtCourseEnd = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
            ////Have to do this conversion due to lack of local to UTC conversion in LoadRouteData function
            int nBegin = ReportDataLoader.ConvertToUnixTimestamp(dtCourseBegin.ToUniversalTime());
            // Both bounds are converted to UTC before making Unix timestamps, as the comment above
            // explains.
            int nEnd = ReportDataLoader.ConvertToUnixTimestamp(dtCourseEnd.ToUniversalTime());
            // The two calls differ only in two arguments, depending on whether chart pages are
            // wanted.
            if (this.UsePicturePages)
                m_transportManager = ReportHelper.GetTransportRouteManager(m_loader, nBegin, nEnd, true, 14400, false, true, m_typeCurReport == ReportType.EGraphicalRpt);
            else
                m_transportManager = ReportHelper.GetTransportRouteManager(m_loader, nBegin, nEnd, false, 1800, false, true, m_typeCurReport == ReportType.EGraphicalRpt);
            //Here we merge list of lines oand list of units
            lock (m_transportManager)
            {
                // For each device's courses, resolves the line through the route list and records
                // the (line, owner) pair and the line-to-device link.
                ICollection untis = m_transportManager.GetDeviceHashKeys();
                foreach (int nUnit in untis)
                {
                    TransportRouteManager.DeviceTransportInfo device = m_transportManager.GetDeviceHash(nUnit);
                    foreach (TransportRouteManager.RouteCourse cource in device.ListRoutesCourses)
                    {
                        // Stays 0 when no route in ListRoutes has the course's route id.
                        int nLineId = 0;
                        foreach (TransportRouteManager.Route route in m_transportManager.ListRoutes)
                        {
                            if (cource.nRouteId == route.nRecId)
                            {
                                nLineId = route.nLineID;
                                break;
                            }
                        }
                        // A course is skipped here only when both its device course id and its
                        // line id are -1.
                        if (cource.nDeviceCourseId == -1 && nLineId == -1)
                            continue;
                        // Linear duplicate check, so m_listLineOwner keeps each (line, owner) pair
                        // once.
                        bool bIsExists = false;
                        foreach (LineOwner lo in m_listLineOwner)
                        {
                            if (lo.nLineID == nLineId && lo.nOwnerID == cource.OwnerID)
                            {
                                bIsExists = true;
                                break;
                            }
                        }
                        if (!bIsExists)
                            m_listLineOwner.Add(new LineOwner(nLineId, cource.OwnerID));

                        if (nLineId != 0)
                        {
                            Hashtable htDevices = new Hashtable();
                            if (m_htLines.Contains(nLineId))
                            {
                                htDevices = (Hashtable)m_htLines[nLineId];
                                if (!htDevices.Contains(nUnit))
                                    htDevices.Add(nUnit, nUnit);
                            }
                            else
                            {
                                htDevices.Add(nUnit, nUnit);
                                m_htLines.Add(nLineId, htDevices);
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Moves every selected available line into the chosen list, or warns when nothing is
        /// selected. Double-clicking lvAllLines calls this too.
        /// </summary>
        private void cmdSelectLine_Click(object sender, EventArgs e)
        {
            if (lvAllLines.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvAllLines.SelectedItems)
                {
                    lvAllLines.Items.Remove(item);
                    lvLines.Items.Add(item);
                }
            }
            else 
            {
                frmDlgMSG msgBox = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_LINE_MSG"));
                msgBox.ShowDialog();
            }
        }

        /// <summary>
        /// Removes the selected chosen lines. A line goes back to lvAllLines only if it is in
        /// m_htLines and matches the current owner filter, and only while data is loaded.
        /// </summary>
        private void cmdDeselectLine_Click(object sender, EventArgs e)
        {
            TransportRouteManager.Owner owner = (TransportRouteManager.Owner)comboBoxOwner.SelectedItem;
            if (lvLines.SelectedItems.Count > 0)
            {
                foreach (ListViewItem item in lvLines.SelectedItems)
                {
                    lvLines.Items.Remove(item);
                    // Once CheckValidation has released the manager, deselected lines are removed
                    // without being returned to the available list.
                    if (m_transportManager != null)
                    {
                        foreach (int nLineId in m_htLines.Keys)
                        {
                            if ((int)item.Tag == nLineId)
                            {
                                bool bIsShow = false;
                                // The owner is read from comboBoxOwner.SelectedItem before the
                                // loop.
                                if (owner.OwnerID == -1)
                                {
                                    bIsShow = true;
                                }
                                else
                                {
                                    foreach (LineOwner lo in m_listLineOwner)
                                    {
                                        if (lo.nLineID == nLineId && lo.nOwnerID == owner.OwnerID)
                                        {
                                            bIsShow = true;
                                            break;
                                        }
                                    }
                                }
                                if (bIsShow)
                                    lvAllLines.Items.Add(item);
                            }
                        }
                    }
                }
            }
            else
            {
                frmDlgMSG msgBox = new frmDlgMSG("", MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_SELECT_LINE_MSG"));
                msgBox.ShowDialog();
            }
        }

        private void lvAllLines_DoubleClick(object sender, EventArgs e)
        {
            cmdSelectLine_Click(sender, e);
        }

        private void lvLines_DoubleClick(object sender, EventArgs e)
        {
            cmdDeselectLine_Click(sender, e);
        }

        #endregion

        /// <summary>
        /// Changing the owner filter rebuilds the available list for that owner.
        /// </summary>
        private void comboBoxOwner_SelectedValueChanged(object sender, EventArgs e)
        {
            FillListLines();
        }

        /// <summary>
        /// Rebuilds lvAllLines from m_htLines, keeping lines the selected owner has (or every line
        /// for id -1). Each entry takes its name and image index from the first route of that line
        /// in ListRoutes.
        /// </summary>
        private void FillListLines()
        {
            if (comboBoxOwner.SelectedItem == null)
                return;
            lock (m_transportManager)
            {
                TransportRouteManager.Owner owner = (TransportRouteManager.Owner)comboBoxOwner.SelectedItem;
                if (m_transportManager != null)
                {
                    lvAllLines.Items.Clear();
                    foreach (int nLineId in m_htLines.Keys)
                    {
                        bool bIsShow = false;
                        if (owner.OwnerID == -1)
                        {
                            bIsShow = true;
                        }
                        else
                        {
                            foreach (LineOwner lo in m_listLineOwner)
                            {
                                if (lo.nLineID == nLineId && lo.nOwnerID == owner.OwnerID)
                                {
                                    bIsShow = true;
                                    break;
                                }
                            }
                        }
                        if (!bIsShow)
                            continue;
                        // A line with no route in ListRoutes gets no list entry even when it
                        // passes the owner filter.
                        foreach (TransportRouteManager.Route route in m_transportManager.ListRoutes)
                        {
                            if (nLineId == route.nLineID)
                            {
                                ListViewItem item = lvAllLines.Items.Add(route.strLineName);
                                item.ImageIndex = route.nLineType;
                                item.Tag = route.nLineID;
                                break;
                            }
                        }
                    }
                }
                List<ListViewItem> lstDel = new List<ListViewItem>();
                foreach (ListViewItem item in lvLines.Items)
                {
                    bool isFind = false;
                    foreach (ListViewItem itemAll in lvAllLines.Items)
                    {
                        if (item.Text == itemAll.Text)
                        {
                            isFind = true;
                            break;
                        }
                    }
                    if (!isFind)
                        lstDel.Add(item);
                }
                // Lines already in lvLines are matched by display text, so a line shows up in only
                // one of the two lists.
                foreach (ListViewItem itemAll in lvAllLines.Items)
                {
                    foreach (ListViewItem item in lvLines.Items)
                    {
                        if (item.Text == itemAll.Text)
                        {
                            lstDel.Add(itemAll);
                            break;
                        }
                    }
                }
                // Removal is deferred to this loop because lvAllLines cannot be changed while it
                // is being enumerated.
                foreach (ListViewItem item in lstDel)
                {
                    lvAllLines.Items.Remove(item);
                }
            }
        }

        /// <summary>
        /// One (line, owner) pair, compared by both fields wherever m_listLineOwner is searched.
        /// </summary>
        class LineOwner
        {
            public int nLineID;
            public int nOwnerID;
            public LineOwner(int l, int o)
            {
                nLineID = l;
                nOwnerID = o;
            }
        }
        /// <summary>
        /// Orders owners by their ToString text with string.CompareTo, which compares by the
        /// current culture.
        /// </summary>
        static int CompareByName(TransportRouteManager.Owner own1, TransportRouteManager.Owner own2)
        {
            return own1.ToString().CompareTo(own2.ToString());
        }
    }
}

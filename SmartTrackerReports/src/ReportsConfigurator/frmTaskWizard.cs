/*
 * Runs a multi-page wizard whose pages are user controls kept in m_uctrlList and shown one at a
 * time, selected by m_nCurrentPage. Callers build the form, set reports, then add pages with
 * AddPages and AddPage, and the order of those calls is the page order. Next asks the current page
 * to validate, then moves forward, or closes with OK after the last page. When leaving the first
 * page it reads the report type from uctrlCommonPage and tells the second page how to load its
 * parameters. Back moves back with no validation, and every move rewrites the title with a
 * one-based page number.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Smart_Tracker_Reports;
using STmodConstants;
using STReportIntrfc;
using RentaTro;
using static UDT;
using ReportsConfigurator.AddTaskWizardPages;
using DataAnalysatorTestN;
using System.Xml;

namespace ReportsConfigurator
{
    public partial class frmTaskWizard : MideTo.frmBase
    {
        /// <summary>
        /// AddPage passes this to each page's InitForm at the moment the page is added, so it must
        /// be assigned before pages are added. A later assignment reaches no page that was already
        /// added.
        /// </summary>
        public ReportsList reports;

        /// <summary>
        /// Holds the pages in wizard order; position i is page i for m_nCurrentPage. Each entry is
        /// also in this.Controls.
        /// </summary>
        private List<UserControl> m_uctrlList = new List<UserControl>();
        /// <summary>
        /// Zero-based index into m_uctrlList. It reaches m_uctrlList.Count only for the moment
        /// before the form closes with OK.
        /// </summary>
        private int m_nCurrentPage = 0;
        /// <summary>
        /// This one task object is handed to the common page. Its Task_wizard value is compared
        /// before and after the first page's validation to detect an edited task.
        /// </summary>
        public ReportsTask m_reportsTask = new ReportsTask();
        public ReportDataLoader m_loader = null;
        public ReportType RptType = ReportType.EGeneralRpt;
        /// <summary>
        /// Remembers which report type the second page was last loaded for. Switching type reloads
        /// from XML, while returning with the same type can reuse the list box Tag. Because it
        /// starts as EGeneralRpt, a first visit with the general type skips the XML branch.
        /// </summary>
        public ReportType lastSelectedRpt = ReportType.EGeneralRpt;
        public bool m_bAddDialog = true;
        /// <summary>
        /// One-based page number shown in the title through the "|S1" placeholder, kept equal to
        /// m_nCurrentPage + 1.
        /// </summary>
        public int UserPage;
        public frmTaskWizard(ReportDataLoader loader, bool bAddDlg)
        {
            InitializeComponent();
            this.m_loader = loader;
            m_bAddDialog = bAddDlg;
        }

        /// <summary>
        /// Adds only the common page, which must stay at index 0 because btnNext_Click casts
        /// m_uctrlList[0] to uctrlCommonPage. Further pages come from separate AddPage calls.
        /// </summary>
        public void AddPages()
        {
            AddPage(new uctrlCommonPage(m_reportsTask, this));
        }

        /// <summary>
        /// Places the page at (5, 30) below the title area and runs its InitForm with the loader
        /// and reports. Every added page is set Visible, and nothing hides the others until
        /// ShowWizardPage runs on the first Next or Back.
        /// </summary>
        public void AddPage(UserControl uctrl)
        {
            uctrl.Visible = true;
            m_uctrlList.Add(uctrl);
            this.Controls.Add(uctrl);
            uctrl.Location = new System.Drawing.Point(5, 30);
            ((IWizardPage)uctrl).InitForm(m_loader, reports, null);
        }

        /// <summary>
        /// Needs at least one page, since m_uctrlList[0] is indexed directly and an empty list
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private void frmTaskWizard_Load(object sender, EventArgs e)
        {
            btnBack.Enabled = false;
            ((IWizardPage)m_uctrlList[0]).EnterForm();
            Configure(this, STConstants.CURRENT_LANGUAGE, false, null);
            UserPage = 1;
            String title = CommonMethods.GetCommonResourceString("TaskWizardTitle");
            title = title.Replace("|S1", UserPage.ToString() );
            ChangeTitleText(title);

        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The snapshot is taken before CheckValidation, so a change the common page makes to
            // Task_wizard while validating shows up as a difference at the comparison below. On
            // other pages it stays null, and the comparison only runs on the move from page 0 to
            // page 1.
            String sEditTaskWzrd = null;
            if( m_nCurrentPage == 0 )
                sEditTaskWzrd = m_reportsTask.Task_wizard;

            // Any result other than VALIDATION_OK leaves the wizard on the current page with no
            // change.
            ENextValidationType eNextPage = ((IWizardPage)m_uctrlList[m_nCurrentPage]).CheckValidation();
            if (eNextPage == ENextValidationType.VALIDATION_OK)
            {
                m_nCurrentPage++;
                // With three pages, Next on index 2 makes the index 3, which equals Count, so the
                // dialog ends with OK.
                if (m_nCurrentPage == m_uctrlList.Count)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
                else
                {
                    btnBack.Enabled = true;
                    // Runs only on the move from the first page to the second, where the second
                    // page is set up for the report type just chosen.
                    if (m_nCurrentPage == 1)
                    {
                        String saveTaskWzrd = m_reportsTask.Task_wizard;
                        RptType = ((uctrlCommonPage)m_uctrlList[0]).m_rptType;
                        switch (RptType)
                        {
                            
                            // The parameter cases follow the same three-way choice. If the task
                            // wizard value changed, the page loads nothing. If the type differs
                            // from lastSelectedRpt, the Tags are cleared, the page loads from XML,
                            // and the type is recorded. Otherwise the page loads from the list box
                            // Tag when one is set, and SetLoadParam is not called when none is
                            // set.
                            case ReportType.EGeneralRpt:
                                // Each case acts only when page 1 has the expected control type;
                                // otherwise the step is skipped and the page keeps its previous
                                // load setting.
                                if (m_uctrlList[m_nCurrentPage] is uctrlRptParamsPage)
                                {
                                    uctrlRptParamsPage  page = (uctrlRptParamsPage)m_uctrlList[m_nCurrentPage];
                                    page.SetReportType(RptType);
                                    if( sEditTaskWzrd != saveTaskWzrd)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptNotLoad);
                                    else
                                    if (lastSelectedRpt != ReportType.EGeneralRpt)
                                    {
                                        page.ListBoxDevices.Tag = null;
                                        page.ListBoxReports.Tag = null;
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromXML);
                                        lastSelectedRpt = ReportType.EGeneralRpt;
                                    }
                                    else
                                    if (page.ListBoxReports.Tag != null)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromTag);
                                }
                                break;
                            // Example: the first Next with the fuel type and an unchanged wizard
                            // value finds lastSelectedRpt is EGeneralRpt. So both Tags are
                            // cleared, the page loads from XML, and lastSelectedRpt becomes
                            // EFuelRpt. Going Back and then Next again takes the Tag branch.
                            case ReportType.EFuelRpt:
                                if (m_uctrlList[m_nCurrentPage] is uctrlRptParamsPage)
                                {
                                    uctrlRptParamsPage page = (uctrlRptParamsPage)m_uctrlList[m_nCurrentPage];
                                    page.SetReportType(RptType);
                                    if (sEditTaskWzrd != saveTaskWzrd)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptNotLoad);

                                    else
                                    if (lastSelectedRpt != ReportType.EFuelRpt)
                                    {
                                        page.ListBoxDevices.Tag = null;
                                        page.ListBoxReports.Tag = null;
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromXML);
                                        lastSelectedRpt = ReportType.EFuelRpt;
                                    }
                                    else
                                    if (page.ListBoxReports.Tag != null)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromTag);

                                }
                                break;
                            // The regional page only receives the no-load setting and has no
                            // type-switch handling here.
                            case ReportType.ERegionalReportsRpt:
                                if (m_uctrlList[m_nCurrentPage] is uctrlRptRgnParamsPage)
                                {
                                    uctrlRptRgnParamsPage rgnPage = (uctrlRptRgnParamsPage)m_uctrlList[m_nCurrentPage];
                                    if(sEditTaskWzrd != saveTaskWzrd)
                                        rgnPage.SetLoadParam(ConfigWizardSettings.ELoadType.eRptNotLoad);

                                }
                                break;
                            
                            case ReportType.EVehicleConcentrationReport:
                                break;
                            // The alerts page gets no SetLoadParam call; a changed wizard value
                            // only clears its reports Tag.
                            case ReportType.ECombinedAlerts:
                                if (m_uctrlList[m_nCurrentPage] is uctrlRptAlertsParamsPage)
                                {
                                    uctrlRptAlertsParamsPage page = (uctrlRptAlertsParamsPage)m_uctrlList[m_nCurrentPage];
                                    if( sEditTaskWzrd != saveTaskWzrd)
                                        page.ListBoxReports.Tag = null;
                                }
                                break;
                            // Unlike the general and fuel pages, only ListBoxReports.Tag is
                            // cleared on a type switch, and SetReportType is not called.
                            case ReportType.EPublicTransport:
                                if (m_uctrlList[m_nCurrentPage] is uctrlReportsPage)
                                {
                                    uctrlReportsPage page = (uctrlReportsPage)m_uctrlList[m_nCurrentPage];
                                    if (sEditTaskWzrd != saveTaskWzrd)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptNotLoad);
                                    else
                                    if (lastSelectedRpt != ReportType.EPublicTransport)
                                    {
                                        page.ListBoxReports.Tag = null;
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromXML);
                                        lastSelectedRpt = ReportType.EPublicTransport;
                                    }                                        
                                    else
                                    if (page.ListBoxReports.Tag != null)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromTag);
                                }
                                break;
                            case ReportType.EPublicTransport2:
                                if (m_uctrlList[m_nCurrentPage] is uctrlReportsPage)
                                {
                                    uctrlReportsPage page = (uctrlReportsPage)m_uctrlList[m_nCurrentPage];
                                    if (sEditTaskWzrd != saveTaskWzrd)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptNotLoad);
                                    else
                                    if (lastSelectedRpt != ReportType.EPublicTransport2)
                                    {
                                        page.ListBoxReports.Tag = null;
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromXML);
                                        lastSelectedRpt = ReportType.EPublicTransport2;
                                    }
                                    else
                                    if (page.ListBoxReports.Tag != null)
                                        page.SetLoadParam(ConfigWizardSettings.ELoadType.eRptFromTag);
                                }
                                break;
                            case ReportType.ETanks:
                                break;
                            
                            // Writes fixed values straight into the task's wizard XML instead of
                            // configuring a page: device -1, report Routes2Rpt, an emptied
                            // Routes2_page1 tag, and empty fields on Routes2_page2. Any exception
                            // is caught and ignored, so the wizard still advances.
                            case ReportType.ERoutes2Reports:
                                try
                                {
                                    XmlNode dev_page = m_reportsTask.XmlWizard.GetCleanPageTag("dev_page");
                                    m_reportsTask.XmlWizard.AddValue(dev_page, "device", "-1");
                                    XmlNode rep_page = m_reportsTask.XmlWizard.GetCleanPageTag("rep_page");
                                    m_reportsTask.XmlWizard.AddValue(rep_page, "rpt", "Routes2Rpt");
                                    XmlNode routes1stPage = m_reportsTask.XmlWizard.GetCleanPageTag("Routes2_page1");
                                    XmlNode Routes2ndPage = m_reportsTask.XmlWizard.GetCleanPageTag("Routes2_page2");
                                    m_reportsTask.XmlWizard.AddValue(Routes2ndPage, "client", "");
                                    m_reportsTask.XmlWizard.AddValue(Routes2ndPage, "doc_num", "");
                                    m_reportsTask.XmlWizard.AddValue(Routes2ndPage, "out_doc_num", "");
                                    m_reportsTask.XmlWizard.AddValue(Routes2ndPage, "automobile", "");
                                }
                                catch (Exception)
                                {
                                }
                                break;

                            case ReportType.EAutopark:
                                break;
                            case ReportType.EDustbinSystemsRpt:
                                break;
                            case ReportType.ECurrentTimeReport:
                                break;
                        }
                        
                    }
                    // On the last page the Next button shows the end text. btnBack_Click restores
                    // the normal text.
                    if (m_nCurrentPage == m_uctrlList.Count - 1)
                        btnNext.Text = CommonMethods.GetCommonResourceString("WZ_END_STRING");
                    
                    UserPage++;
                    String title = CommonMethods.GetCommonResourceString("TaskWizardTitle");
                    title = title.Replace("|S1", UserPage.ToString());
                    ChangeTitleText(title);
                    
                    // The page is shown before its EnterForm runs, so EnterForm works on the
                    // visible page.
                    ShowWizardPage(m_nCurrentPage);
                    ((IWizardPage)m_uctrlList[m_nCurrentPage]).EnterForm();
                }
            }

        }
        
        /// <summary>
        /// Going back skips CheckValidation on the page being left. It always restores the Next
        /// text, because the previous page cannot be the last one.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            m_nCurrentPage--;
            btnNext.Text = CommonMethods.GetCommonResourceString("frmTaskWizard_btnNext");
            if (m_nCurrentPage == 0)
                btnBack.Enabled = false;
            ShowWizardPage(m_nCurrentPage);
            UserPage--;
            String title = CommonMethods.GetCommonResourceString("TaskWizardTitle");
            title = title.Replace("|S1", UserPage.ToString());
            ChangeTitleText(title);
            ((IWizardPage)m_uctrlList[m_nCurrentPage]).EnterForm();
        }

        /// <summary>
        /// Shows only the page at nPage and hides every other page. An index outside the list hides
        /// all of them.
        /// </summary>
        private void ShowWizardPage(int nPage)
        {
            for (int i = 0; i < m_uctrlList.Count; i++)
            {
                UserControl uctrl = m_uctrlList[i];
                if (i == nPage)
                    uctrl.Show();
                else
                    uctrl.Hide();
            }
        }
        /// <summary>
        /// Removes every UserControl found in Controls other than uctrlCommonPage, both from the
        /// form and from m_uctrlList. Matches are collected first because removing inside the
        /// foreach would change Controls during enumeration. m_nCurrentPage and UserPage are left
        /// unchanged.
        /// </summary>
        public void ClearPages()
        {
            List<UserControl> tlist = new List<UserControl>();
            Control ctrl;

            foreach (object obj in this.Controls)
            {
                ctrl = (Control)obj;
                if ((ctrl is UserControl) && !(ctrl is uctrlCommonPage))
                {
                    tlist.Add((UserControl)ctrl);
                }
            }
            foreach (UserControl tctrl in tlist)
            {
                ctrl = (Control)tctrl;
                this.Controls.Remove(ctrl);
                m_uctrlList.Remove((UserControl)ctrl);
            }
        }
    }
}

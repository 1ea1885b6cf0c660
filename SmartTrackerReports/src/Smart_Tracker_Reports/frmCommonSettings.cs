/*
 * A settings dialog whose left column of buttons switches between five settings pages placed at
 * the same spot, only one visible at a time. The constructor loads the shared settings manager and
 * hands it to the common, logo and SMTP pages, while the signatures and visible-reports pages
 * initialise themselves. OK saves every page and persists the manager, stopping early if the SMTP
 * or common page refuses. Close tells the logo page to discard its changes. Each page switch also
 * sends a usage event.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;
using Smart_Tracker_Reports.SettingsPages;
using RentaTro;
using MideTo;

namespace Smart_Tracker_Reports
{
    public partial class frmCommonSettings : frmBase
    {
        /// <summary>
        /// Shared by the common, logo and SMTP pages; btnOK_Click writes it back with SaveData
        /// after those pages have saved into it.
        /// </summary>
        CommonSettingsManager m_commonSettingsManager = new CommonSettingsManager();

        public uctrlCommonPage ucCommonPage = new uctrlCommonPage();
        public uctrlLogoPage ucLogoPage = new uctrlLogoPage();
        uctrlSMTPPage ucSMTPPage = new uctrlSMTPPage();
        uctrlSignaturesPage ucSignaturesPage = new uctrlSignaturesPage();
        uctrlVisibleReportsPage ucVisibleReportsPage = new uctrlVisibleReportsPage();

        public frmCommonSettings()
        {
            InitializeComponent();

            //Page controls are not included in the form controls collection, because of this we need to add them manually.
            Controls.Add(this.ucCommonPage);
            Controls.Add(this.ucLogoPage);
            Controls.Add(this.ucSMTPPage);
            Controls.Add(this.ucSignaturesPage);
            Controls.Add(this.ucVisibleReportsPage);

            // Data is loaded before any page receives the manager in InitPage.
            m_commonSettingsManager.LoadData();
            ucCommonPage.InitPage(m_commonSettingsManager);
            ucLogoPage.InitPage(m_commonSettingsManager);
            ucSMTPPage.InitPage(m_commonSettingsManager);

            // Runs after the first three pages are initialised and before the signatures and
            // visible-reports pages are.
            Configure(this, STConstants.CURRENT_LANGUAGE, false, null);

            ucSignaturesPage.InitPage();
            ucVisibleReportsPage.InitPage();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only the logo page is told to discard its edits; the other pages are simply left
            // unsaved.
            ucLogoPage.CancelChanges();
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Each navigation handler sets exactly one page visible and the other four hidden, so
        /// adding a page means adding a line to every handler and to the Load handler.
        /// </summary>
        private void btnCommon_Click(object sender, EventArgs e)
        {
            ucCommonPage.Visible = true;
            ucLogoPage.Visible = false;
            ucSMTPPage.Visible = false;
            ucSignaturesPage.Visible = false;
            ucVisibleReportsPage.Visible = false;

            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings Common");
        }

        private void btnLogo_Click(object sender, EventArgs e)
        {
            ucCommonPage.Visible = false;
            ucLogoPage.Visible = true;
            ucSMTPPage.Visible = false;
            ucSignaturesPage.Visible = false;
            ucVisibleReportsPage.Visible = false;

            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings Logo");
        }

        /// <summary>
        /// Saves run in a fixed order: the logo page saves unconditionally first, so if the SMTP or
        /// common page then returns false the form stays open with the logo already saved and
        /// nothing else persisted.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            //Logo Page tab
            ucLogoPage.SaveChanges();

            //SMTP
            if (!ucSMTPPage.SaveChanges())
                return;

            if (!ucCommonPage.SaveChanges())
                return;

            //Signatures
            ucSignaturesPage.SaveChanges();
            m_commonSettingsManager.SaveData();

            // The report mask comes either from the fixed STMask or from the just-saved common
            // settings.
            if (m_commonSettingsManager.CommonSettingsObj.bUseSTPresentation)
                ReportHelper.Mask = ReportHelper.STMask;
            else
                ReportHelper.Mask = m_commonSettingsManager.CommonSettingsObj.GenerateMask();

            ucVisibleReportsPage.SaveChanges();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void frmCommonSettings_Load(object sender, EventArgs e)
        {
            // Pages sit 5 px right of the button column: btnCommon at X 12 with width 150 gives X
            // 167, at the same Y of 31.
            Point newPoint = new Point(btnCommon.Location.X + btnCommon.Width + 5, btnCommon.Location.Y);

            ucCommonPage.Location = newPoint;
            ucLogoPage.Location = newPoint;
            ucSMTPPage.Location = newPoint;
            ucSignaturesPage.Location = newPoint;
            ucVisibleReportsPage.Location = newPoint;

            ucCommonPage.Visible = true;
            ucLogoPage.Visible = false;
            ucSMTPPage.Visible = false;
            ucSignaturesPage.Visible = false;
            ucVisibleReportsPage.Visible = false;

            // Runs after positioning, with the common page shown by default.
            ucLogoPage.Init();
        }

        private void btnEMailSettings_Click(object sender, EventArgs e)
        {
            ucCommonPage.Visible = false;
            ucLogoPage.Visible = false;
            ucSMTPPage.Visible = true;
            ucSignaturesPage.Visible = false;
            ucVisibleReportsPage.Visible = false;

            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings Email");
        }

        private void btnESignatureSettings_Click(object sender, EventArgs e)
        {
            ucCommonPage.Visible = false;
            ucLogoPage.Visible = false;
            ucSMTPPage.Visible = false;
            ucSignaturesPage.Visible = true;
            ucVisibleReportsPage.Visible = false;

            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings Signatures");
        }

        private void btnVisibleReports_Click(object sender, EventArgs e)
        {
            ucCommonPage.Visible = false;
            ucLogoPage.Visible = false;
            ucSMTPPage.Visible = false;
            ucSignaturesPage.Visible = false;
            ucVisibleReportsPage.Visible = true;

            CommonMethods.SendKissmetricsInfo("Menu", "CommonSettings Visible Reports");
        }
    }
}

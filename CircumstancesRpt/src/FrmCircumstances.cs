// The settings of the circumstances report: which course statuses each section counts. ForfeitRpt compiles
// this file too (FORFEIT: its namespace, key and sections).
#if FORFEIT
namespace ForfeitRpt
#else
namespace CircumstancesRpt
#endif
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DataAnalysatorTestN;
    using Microsoft.Win32;
    using RentaTro;

    /// <summary>
    /// The sections of the report on the left, the course statuses of the transport lines on the right: the checked
    /// statuses belong to the chosen section. OK saves them (ReportMethods.SettingsKey) and hands them to the route
    /// manager.
    /// </summary>
    public class FrmCircumstances : MideTo.frmBase
    {
        private Label lblTitle;
        private Label lblSections;
        private Label lblCourseStatuses;
        private ForfeitRpt.ScrollListView lvSections;
        private CheckedListBox clbCourseStatuses;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;
        private readonly TransportRouteManager m_routeManager;
        private readonly Hashtable m_hashSections = ReportMethods.GetSectionStatuses();
        private bool m_bShowing;

        public FrmCircumstances(ReportDataLoader objLoader)
        {
            InitializeComponent();
            int nNow = ReportDataLoader.ConvertToUnixTimestamp(DateTime.UtcNow);
            m_routeManager = STmodConstants.ReportHelper.GetTransportRouteManager(objLoader, nNow, nNow, false, 1800, false, true);
            foreach (TransportRouteManager.CourseStatus status in m_routeManager.GetListCourseStatuses())
            {
                clbCourseStatuses.Items.Add(new StatusItem(status));
            }
            foreach (int nSection in ReportMethods.GetSectionIDs())
            {
                lvSections.Items.Add(new ListViewItem(new string[] { nSection.ToString(), ReportMethods.GetSectionName(nSection) }) { Tag = nSection });
            }
            if (lvSections.Items.Count > 0)
                lvSections.Items[0].Selected = true;
            this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
        }

        private class StatusItem
        {
            public readonly TransportRouteManager.CourseStatus Status;

            public StatusItem(TransportRouteManager.CourseStatus status)
            {
                Status = status;
            }

            public override string ToString()
            {
                return Status.m_strName;
            }
        }

        private void InitializeComponent()
        {
            this.lblTitle = new Label();
            this.lblSections = new Label();
            this.lblCourseStatuses = new Label();
            this.lvSections = new ForfeitRpt.ScrollListView();
            this.clbCourseStatuses = new CheckedListBox();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            this.lblTitle.AutoSize = true;
            this.lblTitle.Location = new System.Drawing.Point(12, 32);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "FrmCircumstances_lblTitle";
            this.lblSections.AutoSize = true;
            this.lblSections.Location = new System.Drawing.Point(12, 56);
            this.lblSections.Name = "lblSections";
            this.lblSections.Text = "FrmCircumstances_lblSections";
            this.lvSections.Columns.Add("", 30);
            this.lvSections.Columns.Add("rptCircumstances_SectionName", 300);
            this.lvSections.FullRowSelect = true;
            this.lvSections.HideSelection = false;
            this.lvSections.MultiSelect = false;
            this.lvSections.View = View.Details;
            this.lvSections.Location = new System.Drawing.Point(12, 74);
            this.lvSections.Name = "lvSections";
            this.lvSections.Size = new System.Drawing.Size(360, 300);
            this.lvSections.SelectedIndexChanged += new EventHandler(this.lvSections_SelectedIndexChanged);
            this.lblCourseStatuses.AutoSize = true;
            this.lblCourseStatuses.Location = new System.Drawing.Point(384, 56);
            this.lblCourseStatuses.Name = "lblCourseStatuses";
            this.lblCourseStatuses.Text = "FrmCircumstances_lblCourseStatuses";
            this.clbCourseStatuses.CheckOnClick = true;
            this.clbCourseStatuses.Location = new System.Drawing.Point(384, 74);
            this.clbCourseStatuses.Name = "clbCourseStatuses";
            this.clbCourseStatuses.Size = new System.Drawing.Size(220, 300);
            this.clbCourseStatuses.ItemCheck += new ItemCheckEventHandler(this.clbCourseStatuses_ItemCheck);
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(448, 386);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(529, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.Text = "FrmCircumstances_btnCancel";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(616, 421);
            this.Controls.AddRange(new Control[] { this.lblTitle, this.lblSections, this.lvSections, this.lblCourseStatuses,
                this.clbCourseStatuses, this.btnOK, this.btnCancel });
            this.Name = "FrmCircumstances";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private List<int> SelectedStatuses()
        {
            return lvSections.SelectedItems.Count == 0 ? null : (List<int>)m_hashSections[(int)lvSections.SelectedItems[0].Tag];
        }

        /// <summary>Checks the statuses of the chosen section.</summary>
        private void lvSections_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<int> listStatuses = SelectedStatuses();
            m_bShowing = true;
            for (int i = 0; i < clbCourseStatuses.Items.Count; i++)
            {
                clbCourseStatuses.SetItemChecked(i, listStatuses != null && listStatuses.Contains(((StatusItem)clbCourseStatuses.Items[i]).Status.m_nID));
            }
            m_bShowing = false;
        }

        private void clbCourseStatuses_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            List<int> listStatuses = SelectedStatuses();
            if (m_bShowing || listStatuses == null)
                return;
            int nStatus = ((StatusItem)clbCourseStatuses.Items[e.Index]).Status.m_nID;
            listStatuses.Remove(nStatus);
            if (e.NewValue == CheckState.Checked)
                listStatuses.Add(nStatus);
        }

        /// <summary>Saves the sections; with no status in any section it says so and stays open.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            bool bAny = false;
            foreach (List<int> listStatuses in m_hashSections.Values)
                bAny |= listStatuses.Count > 0;
            if (!bAny)
            {
                MessageBox.Show(STmodConstants.ReportHelper.GetReportResourceString("FrmCircumstances_errorNoText", modConstants.CURRENT_LANGUAGE));
                return;
            }
            RegistryKey key = Registry.CurrentUser.CreateSubKey(ReportMethods.SettingsKey);
            foreach (DictionaryEntry section in m_hashSections)
            {
                key.SetValue("Section" + section.Key, string.Join(",", ((List<int>)section.Value).ConvertAll(n => n.ToString()).ToArray()));
            }
#if FORFEIT
            m_routeManager.SaveForfeitCourseStatuses(m_hashSections);
#else
            m_routeManager.SaveCircumstancesCourseStatuses(m_hashSections);
#endif
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

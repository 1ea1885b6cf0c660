/*
 * Shows the report signatures held by one SignaturesManager as list rows, and lets the user add,
 * edit or remove them through frmSignatures and a confirmation dialog. The constructor loads the
 * manager and builds the rows. Each button handler changes arrSignatures or arrDriverNameReports
 * in memory and then rebuilds every row, because row tags are list indices. A separate row tagged
 * -1 stands for the driver-name reports. Nothing is written out until SaveChanges, and InitPage
 * replaces the column captions with resource strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using STmodConstants;
using RentaTro;

namespace Smart_Tracker_Reports.SettingsPages
{
    /// <summary>
    /// Settings page that lists report signatures. Edits stay in signaturesManager's memory until
    /// SaveChanges calls Save.
    /// </summary>
    public class uctrlSignaturesPage : UserControl
    {
        private MideTo.DalbezaListView listView;
        private System.Windows.Forms.ColumnHeader colName;
        private System.Windows.Forms.ColumnHeader colCount;
        public System.Windows.Forms.ColumnHeader colPosition;
        private MideTo.IcomButton buttonAdd;
        private MideTo.IcomButton buttonEdit;
        private MideTo.IcomButton buttonRemove;
        private System.Windows.Forms.GroupBox groupBox1;

        /// <summary>
        /// The list view is created with components as its container, so disposing components here
        /// also disposes it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.listView = new MideTo.DalbezaListView(this.components);
            this.colPosition = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.colCount = new System.Windows.Forms.ColumnHeader();
            this.buttonAdd = new MideTo.IcomButton();
            this.buttonEdit = new MideTo.IcomButton();
            this.buttonRemove = new MideTo.IcomButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView
            // 
            this.listView.BackColor = System.Drawing.Color.White;
            this.listView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colPosition,
            this.colName,
            this.colCount});
            this.listView.FullRowSelect = true;
            this.listView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listView.Location = new System.Drawing.Point(6, 10);
            this.listView.MultiSelect = false;
            this.listView.Name = "listView";
            this.listView.OwnerDraw = true;
            this.listView.Size = new System.Drawing.Size(458, 192);
            this.listView.TabIndex = 0;
            this.listView.UseCompatibleStateImageBehavior = false;
            this.listView.View = System.Windows.Forms.View.Details;
            this.listView.MouseDoubleClick += new MouseEventHandler(this.OnDblClick);

            // 
            // colPosition
            // 
            this.colPosition.Text = "Длъжност";
            this.colPosition.Width = 160;
            // 
            // colName
            // 
            this.colName.Text = "Име";
            this.colName.Width = 160;
            // 
            // colCount
            // 
            this.colCount.Text = "Справки";
            this.colCount.Width = 130;
            // 
            // buttonAdd
            // 
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Location = new System.Drawing.Point(104, 208);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 1;
            this.buttonAdd.Text = "Добави";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonEdit
            // 
            this.buttonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonEdit.Location = new System.Drawing.Point(201, 208);
            this.buttonEdit.Name = "buttonEdit";
            this.buttonEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonEdit.TabIndex = 2;
            this.buttonEdit.Text = "Промени";
            this.buttonEdit.UseVisualStyleBackColor = true;
            this.buttonEdit.Click += new System.EventHandler(this.buttonEdit_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonRemove.Location = new System.Drawing.Point(294, 208);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(75, 23);
            this.buttonRemove.TabIndex = 3;
            this.buttonRemove.Text = "Изтрии";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.buttonEdit);
            this.groupBox1.Controls.Add(this.buttonAdd);
            this.groupBox1.Controls.Add(this.buttonRemove);
            this.groupBox1.Controls.Add(this.listView);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(470, 235);
            this.groupBox1.TabIndex = 4;
            this.groupBox1.TabStop = false;
            // 
            // uctrlSignaturesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "uctrlSignaturesPage";
            this.Size = new System.Drawing.Size(473, 241);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every handler uses this one manager, and frmSignatures is given the same instance, so
        /// the dialog and the page work on the same in-memory lists.
        /// </summary>
        STmodConstants.SignaturesManager signaturesManager = new STmodConstants.SignaturesManager();

        public uctrlSignaturesPage()
        {
            InitializeComponent();

            // load signatures
            signaturesManager.Load();
            // Load has to come first, because ReloadList reads arrSignatures and
            // arrDriverNameReports straight from the manager.
            ReloadList();
        }

        /// <summary>
        /// Rebuilds every row from signaturesManager. Each Tag is the row's index in arrSignatures,
        /// so every change to that list must be followed by a reload, or the tags point at the
        /// wrong entries.
        /// </summary>
        private void ReloadList()
        {
            // Clearing first means a reload never leaves old rows whose tags point at shifted
            // indices.
            listView.Items.Clear();
            for (int i = 0; i < signaturesManager.arrSignatures.Count; ++i)
            {
                STmodConstants.SignaturesManager.ReportSignature rs = signaturesManager.arrSignatures[i];
                ListViewItem lvi = new ListViewItem(rs.strPosition);
                lvi.Tag = i;    // на какъв индекс се намира спрямо списъка
                lvi.SubItems.Add(rs.strName);
                // The third column is the count of rs.arrReports; a signature with three entries
                // there shows 3.
                lvi.SubItems.Add(rs.arrReports.Count.ToString());

                listView.Items.Add(lvi);
            }
            // The driver-name row is tagged -1 and shown only when arrDriverNameReports is
            // non-empty. Its count column is that list's size.
            if ( signaturesManager.arrDriverNameReports.Count>0 )
            {
                ListViewItem lvi = new ListViewItem(CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskDriver"));
                lvi.Tag = -1;
                lvi.SubItems.Add(CommonMethods.GetCommonResourceString("GetItFromVehicle"));
                
                lvi.SubItems.Add(signaturesManager.arrDriverNameReports.Count.ToString());
                listView.Items.Add(lvi);
            }
        }

        private void buttonAdd_Click(object sender, EventArgs e)
        {
            STmodConstants.SignaturesManager.ReportSignature rs = new STmodConstants.SignaturesManager.ReportSignature();
            // A new, empty signature goes in with the driver-name flag off; the last argument is
            // true here and false in buttonEdit_Click.
            frmSignatures frm = new frmSignatures(signaturesManager, ref rs, false, true);
            if (DialogResult.OK == frm.ShowDialog())
            {
                // When the dialog reports driver-name mode, rs is not added as a signature.
                if (!frm.bDrvNameReps)
                    signaturesManager.arrSignatures.Add(rs);

                // reload list
                ReloadList();
            }
        }

        private void buttonEdit_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count == 1)
            {
                // Only ReloadList sets tags, so this is either a valid arrSignatures index or -1.
                int idx = (int)listView.SelectedItems[0].Tag;
                bool bDrvNameReps = idx == -1;
                // The -1 row has no entry in arrSignatures, so a fresh signature goes to the
                // dialog instead.
                STmodConstants.SignaturesManager.ReportSignature rs = bDrvNameReps ? new STmodConstants.SignaturesManager.ReportSignature() : signaturesManager.arrSignatures[idx];

                frmSignatures frm = new frmSignatures(signaturesManager, ref rs, bDrvNameReps, false);
                // When the mode does not change, nothing is added or removed below, and the reload
                // picks up whatever the dialog changed in the shared manager.
                if (DialogResult.OK == frm.ShowDialog())
                {
                    // The dialog can switch modes. Leaving driver-name mode clears every
                    // driver-name report, and entering it removes this signature from
                    // arrSignatures.
                    if ( bDrvNameReps && !frm.bDrvNameReps )
                    {
                        signaturesManager.arrDriverNameReports.Clear();
                        // The edited signature becomes an ordinary entry at the end of
                        // arrSignatures, so after the reload it is the last signature row.
                        signaturesManager.arrSignatures.Add(rs);
                    }
                    else if ( !bDrvNameReps && frm.bDrvNameReps )
                        signaturesManager.arrSignatures.RemoveAt(idx);
                    // reload list
                    ReloadList();
                }
            }
        }

        private void buttonRemove_Click(object sender, EventArgs e)
        {
            if (listView.SelectedItems != null && listView.SelectedItems.Count == 1)
            {
                frmDlgMSG d = new frmDlgMSG("", STConstants.MsgBoxStyle.Question, CommonMethods.GetCommonResourceString("MSG_DEL_SIGNATURE"));
                d.ShowDialog();
                // Any result other than Yes leaves both lists untouched.
                if (d.dlgResult == frmDlgMSG.DialogResultEx.Yes)
                {
                    // A non-negative tag removes one signature; -1 clears all driver-name reports
                    // at once.
                    int idx = (int)listView.SelectedItems[0].Tag;
                    // With three signatures, removing tag 1 moves the old index 2 to index 1,
                    // which is why the rows are rebuilt right after.
                    if ( idx >= 0 )
                        signaturesManager.arrSignatures.RemoveAt(idx);
                    else
                        signaturesManager.arrDriverNameReports.Clear();

                    // reload list
                    ReloadList();
                }
           }
        }

        internal void InitPage()
        {
            // These resource strings replace the captions set in InitializeComponent.
            colCount.Text = CommonMethods.GetCommonResourceString("uctrlSignaturesPage_colCount");
            colName.Text = CommonMethods.GetCommonResourceString("uctrlSignaturesPage_colName");
            colPosition.Text = CommonMethods.GetCommonResourceString("uctrlSignaturesPage_colPosition");
        }

        internal void SaveChanges()
        {
            // This is the only call on this page that writes the in-memory edits out through the
            // manager.
            signaturesManager.Save();
        }

        /// <summary>
        /// Double-click opens the same editor as Edit; with no row selected it does nothing.
        /// </summary>
        private void OnDblClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            buttonEdit_Click(sender, e);
        }
    }
}

namespace MileagePerBusRpt
{
    public partial class frmReportSettings
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.comboBoxLines = new MideTo.DalbezaComboBox();
            this.lblLines = new System.Windows.Forms.Label();
            this.listViewConnectedRoutes = new MideTo.DalbezaListView(this.components);
            this.clmName = new System.Windows.Forms.ColumnHeader();
            this.clmRoutes = new System.Windows.Forms.ColumnHeader();
            this.listViewNotConnectedRoutes = new MideTo.DalbezaListView(this.components);
            this.btnAdd = new MideTo.IcomButton();
            this.btnEdit = new MideTo.IcomButton();
            this.btnDelete = new MideTo.IcomButton();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            this.lblConnectedRoutes = new System.Windows.Forms.Label();
            this.lblNotConnectedRoutes = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // comboBoxLines
            // 
            this.comboBoxLines.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBoxLines.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxLines.FormattingEnabled = true;
            this.comboBoxLines.Location = new System.Drawing.Point(165, 17);
            this.comboBoxLines.Name = "comboBoxLines";
            this.comboBoxLines.Size = new System.Drawing.Size(121, 21);
            this.comboBoxLines.Sorted = true;
            this.comboBoxLines.TabIndex = 1;
            this.comboBoxLines.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLines_SelectionChangeCommitted);
            // 
            // lblLines
            // 
            this.lblLines.AutoSize = true;
            this.lblLines.Location = new System.Drawing.Point(12, 20);
            this.lblLines.Name = "lblLines";
            this.lblLines.Size = new System.Drawing.Size(35, 13);
            this.lblLines.TabIndex = 2;
            this.lblLines.Text = "Lines:";
            // 
            // listViewConnectedRoutes
            // 
            this.listViewConnectedRoutes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewConnectedRoutes.BackColor = System.Drawing.Color.White;
            this.listViewConnectedRoutes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmName,
            this.clmRoutes});
            this.listViewConnectedRoutes.FullRowSelect = true;
            this.listViewConnectedRoutes.HideSelection = false;
            this.listViewConnectedRoutes.Location = new System.Drawing.Point(12, 205);
            this.listViewConnectedRoutes.Name = "listViewConnectedRoutes";
            this.listViewConnectedRoutes.OwnerDraw = true;
            this.listViewConnectedRoutes.Size = new System.Drawing.Size(805, 237);
            this.listViewConnectedRoutes.TabIndex = 3;
            this.listViewConnectedRoutes.UseCompatibleStateImageBehavior = false;
            this.listViewConnectedRoutes.View = System.Windows.Forms.View.Details;
            // 
            // clmName
            // 
            this.clmName.Name = "clmName";
            this.clmName.Text = "Name";
            this.clmName.Width = 200;
            // 
            // clmRoutes
            // 
            this.clmRoutes.Name = "clmRoutes";
            this.clmRoutes.Text = "Routes";
            this.clmRoutes.Width = 507;
            // 
            // listViewNotConnectedRoutes
            // 
            this.listViewNotConnectedRoutes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewNotConnectedRoutes.BackColor = System.Drawing.Color.White;
            this.listViewNotConnectedRoutes.Location = new System.Drawing.Point(12, 67);
            this.listViewNotConnectedRoutes.Name = "listViewNotConnectedRoutes";
            this.listViewNotConnectedRoutes.OwnerDraw = true;
            this.listViewNotConnectedRoutes.Size = new System.Drawing.Size(805, 107);
            this.listViewNotConnectedRoutes.TabIndex = 4;
            this.listViewNotConnectedRoutes.UseCompatibleStateImageBehavior = false;
            this.listViewNotConnectedRoutes.View = System.Windows.Forms.View.List;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(12, 448);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 5;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Location = new System.Drawing.Point(93, 448);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 6;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(174, 448);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 7;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(661, 448);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 8;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(742, 448);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblConnectedRoutes
            // 
            this.lblConnectedRoutes.AutoSize = true;
            this.lblConnectedRoutes.Location = new System.Drawing.Point(12, 189);
            this.lblConnectedRoutes.Name = "lblConnectedRoutes";
            this.lblConnectedRoutes.Size = new System.Drawing.Size(91, 13);
            this.lblConnectedRoutes.TabIndex = 10;
            this.lblConnectedRoutes.Text = "Connected routes";
            // 
            // lblNotConnectedRoutes
            // 
            this.lblNotConnectedRoutes.AutoSize = true;
            this.lblNotConnectedRoutes.Location = new System.Drawing.Point(12, 51);
            this.lblNotConnectedRoutes.Name = "lblNotConnectedRoutes";
            this.lblNotConnectedRoutes.Size = new System.Drawing.Size(110, 13);
            this.lblNotConnectedRoutes.TabIndex = 11;
            this.lblNotConnectedRoutes.Text = "Not connected routes";
            // 
            // frmReportSettings
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(829, 489);
            this.Controls.Add(this.lblNotConnectedRoutes);
            this.Controls.Add(this.lblConnectedRoutes);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.listViewNotConnectedRoutes);
            this.Controls.Add(this.listViewConnectedRoutes);
            this.Controls.Add(this.comboBoxLines);
            this.Controls.Add(this.lblLines);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "frmReportSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmReportSettings_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private MideTo.DalbezaComboBox comboBoxLines;
        private System.Windows.Forms.Label lblLines;
        private MideTo.DalbezaListView listViewConnectedRoutes;
        private MideTo.DalbezaListView listViewNotConnectedRoutes;
        private MideTo.IcomButton btnAdd;
        private MideTo.IcomButton btnEdit;
        private MideTo.IcomButton btnDelete;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;
        private System.Windows.Forms.Label lblConnectedRoutes;
        private System.Windows.Forms.Label lblNotConnectedRoutes;
        private System.Windows.Forms.ColumnHeader clmName;
        private System.Windows.Forms.ColumnHeader clmRoutes;
    }
}

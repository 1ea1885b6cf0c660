namespace Smart_Tracker_Reports.WizardPages
{
    partial class uctlCombinedAlertsPage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlCombinedAlertsPage));
            this.Panel1 = new System.Windows.Forms.Panel();
            this.lblAlerts_Selected = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblAlerts_All = new System.Windows.Forms.Label();
            this.listView_Selected = new MideTo.DalbezaListView();
            this.ColumnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.listView_All = new MideTo.DalbezaListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.lblTitleAlerts = new System.Windows.Forms.Label();
            this.cmdDeselectAlert = new MideTo.IcomButton();
            this.cmdSelectAlert = new MideTo.IcomButton();
            this.Panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.Panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Panel1.Controls.Add(this.lblAlerts_Selected);
            this.Panel1.Location = new System.Drawing.Point(348, 37);
            this.Panel1.Name = "Panel1";
            this.Panel1.Size = new System.Drawing.Size(280, 35);
            this.Panel1.TabIndex = 4;
            // 
            // lblAlerts_Selected
            // 
            this.lblAlerts_Selected.AutoSize = true;
            this.lblAlerts_Selected.Location = new System.Drawing.Point(106, 4);
            this.lblAlerts_Selected.Name = "lblAlerts_Selected";
            this.lblAlerts_Selected.Size = new System.Drawing.Size(92, 13);
            this.lblAlerts_Selected.TabIndex = 2;
            this.lblAlerts_Selected.Text = "Избрани аларми";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.lblAlerts_All);
            this.panel2.Location = new System.Drawing.Point(3, 37);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(280, 35);
            this.panel2.TabIndex = 5;
            // 
            // lblAlerts_All
            // 
            this.lblAlerts_All.AutoSize = true;
            this.lblAlerts_All.Location = new System.Drawing.Point(106, 4);
            this.lblAlerts_All.Name = "lblAlerts_All";
            this.lblAlerts_All.Size = new System.Drawing.Size(84, 13);
            this.lblAlerts_All.TabIndex = 2;
            this.lblAlerts_All.Text = "Всички аларми";
            // 
            // listView_Selected
            // 
            this.listView_Selected.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_Selected.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ColumnHeader3});
            this.listView_Selected.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_Selected.Location = new System.Drawing.Point(348, 60);
            this.listView_Selected.Name = "listView_Selected";
            this.listView_Selected.ShowItemToolTips = true;
            this.listView_Selected.Size = new System.Drawing.Size(280, 373);
            this.listView_Selected.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_Selected.TabIndex = 18;
            this.listView_Selected.UseCompatibleStateImageBehavior = false;
            this.listView_Selected.View = System.Windows.Forms.View.Details;
            this.listView_Selected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_Selected_MouseDoubleClick);
            // 
            // ColumnHeader3
            // 
            this.ColumnHeader3.Width = 261;
            // 
            // listView_All
            // 
            this.listView_All.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listView_All.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView_All.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView_All.Location = new System.Drawing.Point(3, 60);
            this.listView_All.Name = "listView_All";
            this.listView_All.ShowItemToolTips = true;
            this.listView_All.Size = new System.Drawing.Size(280, 373);
            this.listView_All.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_All.TabIndex = 19;
            this.listView_All.UseCompatibleStateImageBehavior = false;
            this.listView_All.View = System.Windows.Forms.View.Details;
            this.listView_All.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView_All_MouseDoubleClick);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 261;
            // 
            // lblTitleAlerts
            // 
            this.lblTitleAlerts.BackColor = System.Drawing.Color.Transparent;
            this.lblTitleAlerts.Location = new System.Drawing.Point(3, 10);
            this.lblTitleAlerts.Name = "lblTitleAlerts";
            this.lblTitleAlerts.Size = new System.Drawing.Size(622, 13);
            this.lblTitleAlerts.TabIndex = 20;
            this.lblTitleAlerts.Text = "Моля, изберете алармите, които желаете да бъдат включени в справката";
            // 
            // cmdDeselectAlert
            // 
            this.cmdDeselectAlert.BackColor = System.Drawing.Color.White;
            this.cmdDeselectAlert.Text = "<";
            this.cmdDeselectAlert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdDeselectAlert.FlatAppearance.BorderSize = 0;
            this.cmdDeselectAlert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdDeselectAlert.Location = new System.Drawing.Point(303, 241);
            this.cmdDeselectAlert.Name = "cmdDeselectAlert";
            this.cmdDeselectAlert.Size = new System.Drawing.Size(27, 27);
            this.cmdDeselectAlert.TabIndex = 22;
            this.cmdDeselectAlert.UseVisualStyleBackColor = false;
            this.cmdDeselectAlert.Click += new System.EventHandler(this.cmdDeselectAlert_Click);
            // 
            // cmdSelectAlert
            // 
            this.cmdSelectAlert.BackColor = System.Drawing.Color.White;
            this.cmdSelectAlert.Text = ">";
            this.cmdSelectAlert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.cmdSelectAlert.FlatAppearance.BorderSize = 0;
            this.cmdSelectAlert.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmdSelectAlert.Location = new System.Drawing.Point(303, 197);
            this.cmdSelectAlert.Name = "cmdSelectAlert";
            this.cmdSelectAlert.Size = new System.Drawing.Size(27, 27);
            this.cmdSelectAlert.TabIndex = 21;
            this.cmdSelectAlert.UseVisualStyleBackColor = false;
            this.cmdSelectAlert.Click += new System.EventHandler(this.cmdSelectAlert_Click);
            // 
            // uctlCombinedAlertsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.cmdDeselectAlert);
            this.Controls.Add(this.cmdSelectAlert);
            this.Controls.Add(this.lblTitleAlerts);
            this.Controls.Add(this.listView_All);
            this.Controls.Add(this.listView_Selected);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.Panel1);
            this.Name = "uctlCombinedAlertsPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.Panel1.ResumeLayout(false);
            this.Panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.Label lblAlerts_Selected;
        internal System.Windows.Forms.Panel panel2;
        internal System.Windows.Forms.Label lblAlerts_All;
        internal MideTo.DalbezaListView listView_Selected;
        internal System.Windows.Forms.ColumnHeader ColumnHeader3;
        internal MideTo.DalbezaListView listView_All;
        internal System.Windows.Forms.ColumnHeader columnHeader1;
        internal System.Windows.Forms.Label lblTitleAlerts;
        internal MideTo.IcomButton cmdSelectAlert;
        internal MideTo.IcomButton cmdDeselectAlert;
    }
}

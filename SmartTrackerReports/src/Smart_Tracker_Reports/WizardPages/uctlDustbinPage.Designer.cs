namespace Smart_Tracker_Reports.WizardPages
{
    partial class uctlDustbinPage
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
            this.components = new System.ComponentModel.Container();
            this.lblMessage = new System.Windows.Forms.Label();
            this.groupBoxContainerFilter = new System.Windows.Forms.GroupBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblArea = new System.Windows.Forms.Label();
            this.lblUser = new System.Windows.Forms.Label();
            this.lblDustbinOwner = new System.Windows.Forms.Label();
            this.lblKind = new System.Windows.Forms.Label();
            this.lvFilteredDustbins = new MideTo.DalbezaListView(this.components);
            this.clmAllDustbins = new System.Windows.Forms.ColumnHeader();
            this.comboStatus = new MideTo.DalbezaComboBox();
            this.comboArea = new MideTo.DalbezaComboBox();
            this.comboUser = new MideTo.DalbezaComboBox();
            this.comboOwner = new MideTo.DalbezaComboBox();
            this.comboKind = new MideTo.DalbezaComboBox();
            this.checkBoxAllDustbins = new MideTo.DalbezaCheckBox(this.components);
            this.btnDelete = new MideTo.IcomButton();
            this.btnAdd = new MideTo.IcomButton();
            this.lvSelectedDustbins = new MideTo.DalbezaListView(this.components);
            this.clmSelectedDustbins = new System.Windows.Forms.ColumnHeader();
            this.groupBoxContainerFilter.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.AutoSize = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.Location = new System.Drawing.Point(4, 4);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(352, 13);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.Text = "Моля, изберете контейнери, които да бъдат включени в справките:";
            // 
            // groupBoxContainerFilter
            // 
            this.groupBoxContainerFilter.BackColor = System.Drawing.Color.Transparent;
            this.groupBoxContainerFilter.Controls.Add(this.lblStatus);
            this.groupBoxContainerFilter.Controls.Add(this.lblArea);
            this.groupBoxContainerFilter.Controls.Add(this.lblUser);
            this.groupBoxContainerFilter.Controls.Add(this.lblDustbinOwner);
            this.groupBoxContainerFilter.Controls.Add(this.lblKind);
            this.groupBoxContainerFilter.Controls.Add(this.lvFilteredDustbins);
            this.groupBoxContainerFilter.Controls.Add(this.comboStatus);
            this.groupBoxContainerFilter.Controls.Add(this.comboArea);
            this.groupBoxContainerFilter.Controls.Add(this.comboUser);
            this.groupBoxContainerFilter.Controls.Add(this.comboOwner);
            this.groupBoxContainerFilter.Controls.Add(this.comboKind);
            this.groupBoxContainerFilter.Controls.Add(this.checkBoxAllDustbins);
            this.groupBoxContainerFilter.Location = new System.Drawing.Point(7, 21);
            this.groupBoxContainerFilter.Name = "groupBoxContainerFilter";
            this.groupBoxContainerFilter.Size = new System.Drawing.Size(291, 405);
            this.groupBoxContainerFilter.TabIndex = 1;
            this.groupBoxContainerFilter.TabStop = false;
            this.groupBoxContainerFilter.Text = "Филтър на контейнерите";
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(6, 140);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(44, 13);
            this.lblStatus.TabIndex = 15;
            this.lblStatus.Text = "Статус:";
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(6, 116);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(41, 13);
            this.lblArea.TabIndex = 14;
            this.lblArea.Text = "Район:";
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(6, 92);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(70, 13);
            this.lblUser.TabIndex = 13;
            this.lblUser.Text = "Потребител:";
            // 
            // lblDustbinOwner
            // 
            this.lblDustbinOwner.AutoSize = true;
            this.lblDustbinOwner.Location = new System.Drawing.Point(6, 68);
            this.lblDustbinOwner.Name = "lblDustbinOwner";
            this.lblDustbinOwner.Size = new System.Drawing.Size(70, 13);
            this.lblDustbinOwner.TabIndex = 12;
            this.lblDustbinOwner.Text = "Собственик:";
            // 
            // lblKind
            // 
            this.lblKind.AutoSize = true;
            this.lblKind.Location = new System.Drawing.Point(6, 44);
            this.lblKind.Name = "lblKind";
            this.lblKind.Size = new System.Drawing.Size(29, 13);
            this.lblKind.TabIndex = 11;
            this.lblKind.Text = "Тип:";
            // 
            // lvFilteredDustbins
            // 
            this.lvFilteredDustbins.BackColor = System.Drawing.Color.White;
            this.lvFilteredDustbins.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmAllDustbins});
            this.lvFilteredDustbins.Location = new System.Drawing.Point(7, 164);
            this.lvFilteredDustbins.Name = "lvFilteredDustbins";
            this.lvFilteredDustbins.OwnerDraw = true;
            this.lvFilteredDustbins.Size = new System.Drawing.Size(280, 235);
            this.lvFilteredDustbins.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lvFilteredDustbins.TabIndex = 10;
            this.lvFilteredDustbins.UseCompatibleStateImageBehavior = false;
            this.lvFilteredDustbins.View = System.Windows.Forms.View.Details;
            this.lvFilteredDustbins.DoubleClick += new System.EventHandler(this.lvFilteredDustbins_DoubleClick);
            this.lvFilteredDustbins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvFilteredDustbins_KeyDown);
            // 
            // clmAllDustbins
            // 
            this.clmAllDustbins.Name = "clmAllDustbins";
            this.clmAllDustbins.Text = "All dustbins";
            this.clmAllDustbins.Width = 275;
            // 
            // comboStatus
            // 
            this.comboStatus.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboStatus.FormattingEnabled = true;
            this.comboStatus.Location = new System.Drawing.Point(102, 137);
            this.comboStatus.Name = "comboStatus";
            this.comboStatus.Size = new System.Drawing.Size(183, 21);
            this.comboStatus.TabIndex = 9;
            this.comboStatus.SelectedIndexChanged += new System.EventHandler(this.comboStatus_SelectedIndexChanged);
            // 
            // comboArea
            // 
            this.comboArea.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboArea.FormattingEnabled = true;
            this.comboArea.Location = new System.Drawing.Point(102, 113);
            this.comboArea.Name = "comboArea";
            this.comboArea.Size = new System.Drawing.Size(183, 21);
            this.comboArea.TabIndex = 8;
            this.comboArea.SelectedIndexChanged += new System.EventHandler(this.comboArea_SelectedIndexChanged);
            // 
            // comboUser
            // 
            this.comboUser.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUser.FormattingEnabled = true;
            this.comboUser.Location = new System.Drawing.Point(102, 89);
            this.comboUser.Name = "comboUser";
            this.comboUser.Size = new System.Drawing.Size(183, 21);
            this.comboUser.TabIndex = 7;
            this.comboUser.SelectedIndexChanged += new System.EventHandler(this.comboUser_SelectedIndexChanged);
            // 
            // comboOwner
            // 
            this.comboOwner.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboOwner.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOwner.FormattingEnabled = true;
            this.comboOwner.Location = new System.Drawing.Point(102, 65);
            this.comboOwner.Name = "comboOwner";
            this.comboOwner.Size = new System.Drawing.Size(183, 21);
            this.comboOwner.TabIndex = 6;
            this.comboOwner.SelectedIndexChanged += new System.EventHandler(this.comboOwner_SelectedIndexChanged);
            // 
            // comboKind
            // 
            this.comboKind.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboKind.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboKind.FormattingEnabled = true;
            this.comboKind.Location = new System.Drawing.Point(102, 41);
            this.comboKind.Name = "comboKind";
            this.comboKind.Size = new System.Drawing.Size(183, 21);
            this.comboKind.TabIndex = 5;
            this.comboKind.SelectedIndexChanged += new System.EventHandler(this.comboKind_SelectedIndexChanged);
            // 
            // checkBoxAllDustbins
            // 
            this.checkBoxAllDustbins.AutoSize = true;
            this.checkBoxAllDustbins.Location = new System.Drawing.Point(7, 18);
            this.checkBoxAllDustbins.Name = "checkBoxAllDustbins";
            this.checkBoxAllDustbins.Size = new System.Drawing.Size(91, 17);
            this.checkBoxAllDustbins.TabIndex = 0;
            this.checkBoxAllDustbins.Text = "Всички кофи";
            this.checkBoxAllDustbins.UseVisualStyleBackColor = true;
            this.checkBoxAllDustbins.CheckedChanged += new System.EventHandler(this.checkBoxAllDustbins_CheckedChanged);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.ButtonLeft0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(304, 236);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(39, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "<";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.ButtonRight0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(304, 178);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(39, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // lvSelectedDustbins
            // 
            this.lvSelectedDustbins.BackColor = System.Drawing.Color.White;
            this.lvSelectedDustbins.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.clmSelectedDustbins});
            this.lvSelectedDustbins.Location = new System.Drawing.Point(349, 21);
            this.lvSelectedDustbins.Name = "lvSelectedDustbins";
            this.lvSelectedDustbins.OwnerDraw = true;
            this.lvSelectedDustbins.Size = new System.Drawing.Size(280, 399);
            this.lvSelectedDustbins.TabIndex = 2;
            this.lvSelectedDustbins.UseCompatibleStateImageBehavior = false;
            this.lvSelectedDustbins.View = System.Windows.Forms.View.Details;
            this.lvSelectedDustbins.DoubleClick += new System.EventHandler(this.lvSelectedDustbins_DoubleClick);
            this.lvSelectedDustbins.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lvSelectedDustbins_KeyDown);
            // 
            // clmSelectedDustbins
            // 
            this.clmSelectedDustbins.Name = "clmSelectedDustbins";
            this.clmSelectedDustbins.Text = "Selected dustbins";
            this.clmSelectedDustbins.Width = 275;
            // 
            // uctlDustbinPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.lvSelectedDustbins);
            this.Controls.Add(this.groupBoxContainerFilter);
            this.Controls.Add(this.lblMessage);
            this.Name = "uctlDustbinPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.groupBoxContainerFilter.ResumeLayout(false);
            this.groupBoxContainerFilter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblMessage;
        private System.Windows.Forms.GroupBox groupBoxContainerFilter;
        private MideTo.DalbezaCheckBox checkBoxAllDustbins;
        private MideTo.DalbezaListView lvFilteredDustbins;
        private MideTo.DalbezaComboBox comboStatus;
        private MideTo.DalbezaComboBox comboArea;
        private MideTo.DalbezaComboBox comboUser;
        private MideTo.DalbezaComboBox comboOwner;
        private MideTo.DalbezaComboBox comboKind;
        private MideTo.DalbezaListView lvSelectedDustbins;
        private MideTo.IcomButton btnAdd;
        private MideTo.IcomButton btnDelete;
        private System.Windows.Forms.ColumnHeader clmSelectedDustbins;
        private System.Windows.Forms.ColumnHeader clmAllDustbins;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.Label lblDustbinOwner;
        private System.Windows.Forms.Label lblKind;
    }
}

#pragma warning disable 1591

namespace ReportsConfigurator
{
    partial class frmAddTanks
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.lvSelectedTanks = new MideTo.DalbezaListView(this.components);
            this.btnDelete = new MideTo.IcomButton();
            this.lvAllTanks = new MideTo.DalbezaListView(this.components);
            this.btnAdd = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            this.btnOK = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            // 
            // lvSelectedTanks
            // 
            this.lvSelectedTanks.BackColor = System.Drawing.Color.White;
            this.lvSelectedTanks.Location = new System.Drawing.Point(274, 34);
            this.lvSelectedTanks.Name = "lvSelectedTanks";
            this.lvSelectedTanks.OwnerDraw = true;
            this.lvSelectedTanks.Size = new System.Drawing.Size(206, 239);
            this.lvSelectedTanks.TabIndex = 7;
            this.lvSelectedTanks.UseCompatibleStateImageBehavior = false;
            this.lvSelectedTanks.View = System.Windows.Forms.View.List;
            this.lvSelectedTanks.DoubleClick += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Location = new System.Drawing.Point(222, 172);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(47, 23);
            this.btnDelete.TabIndex = 9;
            this.btnDelete.Text = "<";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // lvAllTanks
            // 
            this.lvAllTanks.BackColor = System.Drawing.Color.White;
            this.lvAllTanks.Location = new System.Drawing.Point(11, 34);
            this.lvAllTanks.Name = "lvAllTanks";
            this.lvAllTanks.OwnerDraw = true;
            this.lvAllTanks.Size = new System.Drawing.Size(206, 239);
            this.lvAllTanks.TabIndex = 6;
            this.lvAllTanks.UseCompatibleStateImageBehavior = false;
            this.lvAllTanks.View = System.Windows.Forms.View.List;
            this.lvAllTanks.DoubleClick += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Location = new System.Drawing.Point(222, 111);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(47, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = ">";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(275, 280);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(140, 280);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAddTanks
            // 
            this.ClientSize = new System.Drawing.Size(491, 309);
            this.Controls.Add(this.lvSelectedTanks);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lvAllTanks);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "frmAddTanks";
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.btnAdd, 0);
            this.Controls.SetChildIndex(this.lvAllTanks, 0);
            this.Controls.SetChildIndex(this.btnDelete, 0);
            this.Controls.SetChildIndex(this.lvSelectedTanks, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MideTo.DalbezaListView lvSelectedTanks;
        private MideTo.IcomButton btnDelete;
        internal MideTo.DalbezaListView lvAllTanks;
        private MideTo.IcomButton btnAdd;
        private MideTo.IcomButton btnCancel;
        private MideTo.IcomButton btnOK;
    }
}
#pragma warning restore 1591

namespace Smart_Tracker_Reports
{
    partial class frmSignatures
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            this.labelPosition = new System.Windows.Forms.Label();
            this.textPosition = new System.Windows.Forms.TextBox();
            this.textName = new System.Windows.Forms.TextBox();
            this.labelName = new System.Windows.Forms.Label();
            this.listViewReports = new MideTo.DalbezaListView(this.components);
            this.labelReports = new System.Windows.Forms.Label();
            this.labelUseSignature = new System.Windows.Forms.Label();
            this.radioButtonDriver = new System.Windows.Forms.RadioButton();
            this.radioButtonSignature = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            // 
            // title
            // 
            this.title.Size = new System.Drawing.Size(368, 25);
            // 
            // btnOK
            // 
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(114, 495);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "Потвърди";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(199, 495);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отказ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // labelPosition
            // 
            this.labelPosition.AutoSize = true;
            this.labelPosition.Location = new System.Drawing.Point(12, 121);
            this.labelPosition.Name = "labelPosition";
            this.labelPosition.Size = new System.Drawing.Size(63, 13);
            this.labelPosition.TabIndex = 3;
            this.labelPosition.Text = "Длъжност:";
            // 
            // textPosition
            // 
            this.textPosition.Location = new System.Drawing.Point(81, 118);
            this.textPosition.Name = "textPosition";
            this.textPosition.Size = new System.Drawing.Size(287, 20);
            this.textPosition.TabIndex = 5;
            // 
            // textName
            // 
            this.textName.Location = new System.Drawing.Point(81, 153);
            this.textName.Name = "textName";
            this.textName.Size = new System.Drawing.Size(287, 20);
            this.textName.TabIndex = 6;
            // 
            // labelName
            // 
            this.labelName.AutoSize = true;
            this.labelName.Location = new System.Drawing.Point(12, 156);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(32, 13);
            this.labelName.TabIndex = 5;
            this.labelName.Text = "Име:";
            // 
            // listViewReports
            // 
            this.listViewReports.BackColor = System.Drawing.Color.White;
            this.listViewReports.CheckBoxes = true;
            this.listViewReports.Location = new System.Drawing.Point(15, 218);
            this.listViewReports.Name = "listViewReports";
            this.listViewReports.OwnerDraw = true;
            this.listViewReports.Size = new System.Drawing.Size(353, 259);
            this.listViewReports.TabIndex = 7;
            this.listViewReports.UseCompatibleStateImageBehavior = false;
            this.listViewReports.View = System.Windows.Forms.View.List;
            // 
            // labelReports
            // 
            this.labelReports.AutoSize = true;
            this.labelReports.Location = new System.Drawing.Point(12, 191);
            this.labelReports.Name = "labelReports";
            this.labelReports.Size = new System.Drawing.Size(50, 13);
            this.labelReports.TabIndex = 8;
            this.labelReports.Text = "Справки";
            // 
            // labelUseSignature
            // 
            this.labelUseSignature.AutoSize = true;
            this.labelUseSignature.Location = new System.Drawing.Point(12, 38);
            this.labelUseSignature.Name = "labelUseSignature";
            this.labelUseSignature.Size = new System.Drawing.Size(105, 13);
            this.labelUseSignature.TabIndex = 9;
            this.labelUseSignature.Text = "Използвай подпис:";
            // 
            // radioButtonDriver
            // 
            this.radioButtonDriver.AutoSize = true;
            this.radioButtonDriver.Location = new System.Drawing.Point(15, 55);
            this.radioButtonDriver.Name = "radioButtonDriver";
            this.radioButtonDriver.Size = new System.Drawing.Size(176, 17);
            this.radioButtonDriver.TabIndex = 3;
            this.radioButtonDriver.TabStop = true;
            this.radioButtonDriver.Text = "Имената на шофьора на МПС";
            this.radioButtonDriver.UseVisualStyleBackColor = true;
            this.radioButtonDriver.Click += new System.EventHandler(this.radioButtonDriver_Click);
            // 
            // radioButtonSignature
            // 
            this.radioButtonSignature.AutoSize = true;
            this.radioButtonSignature.Checked = true;
            this.radioButtonSignature.Location = new System.Drawing.Point(15, 79);
            this.radioButtonSignature.Name = "radioButtonSignature";
            this.radioButtonSignature.Size = new System.Drawing.Size(107, 17);
            this.radioButtonSignature.TabIndex = 4;
            this.radioButtonSignature.TabStop = true;
            this.radioButtonSignature.Text = "Частни подписи";
            this.radioButtonSignature.UseVisualStyleBackColor = true;
            this.radioButtonSignature.Click += new System.EventHandler(this.radioButtonSignature_Click);
            // 
            // frmSignatures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 534);
            this.Controls.Add(this.radioButtonSignature);
            this.Controls.Add(this.radioButtonDriver);
            this.Controls.Add(this.labelUseSignature);
            this.Controls.Add(this.labelReports);
            this.Controls.Add(this.listViewReports);
            this.Controls.Add(this.textName);
            this.Controls.Add(this.labelName);
            this.Controls.Add(this.textPosition);
            this.Controls.Add(this.labelPosition);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Name = "frmSignatures";
            this.Controls.SetChildIndex(this.btnOK, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.labelPosition, 0);
            this.Controls.SetChildIndex(this.textPosition, 0);
            this.Controls.SetChildIndex(this.labelName, 0);
            this.Controls.SetChildIndex(this.textName, 0);
            this.Controls.SetChildIndex(this.listViewReports, 0);
            this.Controls.SetChildIndex(this.labelReports, 0);
            this.Controls.SetChildIndex(this.labelUseSignature, 0);
            this.Controls.SetChildIndex(this.radioButtonDriver, 0);
            this.Controls.SetChildIndex(this.radioButtonSignature, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;
        private System.Windows.Forms.Label labelPosition;
        private System.Windows.Forms.TextBox textPosition;
        private System.Windows.Forms.TextBox textName;
        private System.Windows.Forms.Label labelName;
        private MideTo.DalbezaListView listViewReports;
        private System.Windows.Forms.Label labelReports;
        private System.Windows.Forms.Label labelUseSignature;
        private System.Windows.Forms.RadioButton radioButtonDriver;
        private System.Windows.Forms.RadioButton radioButtonSignature;
    }
}

using Smart_Tracker_Reports.Properties;
using MideTo;

namespace Smart_Tracker_Reports.WizardPages
{
    public partial class uctlGardatixInventarPage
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.GroupBox GroupBox5;
        private DalbezaListView listGardatixInventar;
        private System.Windows.Forms.ColumnHeader colDevice;
        private System.Windows.Forms.ColumnHeader colUse;
        private System.Windows.Forms.ColumnHeader colInventar;
        internal MideTo.IcomButton uctlGardatixInventarPage_btnSetSensor;
        internal MideTo.IcomButton uctlGardatixInventarPage_btnUseRFID;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlGardatixInventarPage));
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.listGardatixInventar = new DalbezaListView();
            this.colDevice = new System.Windows.Forms.ColumnHeader();
            this.colInventar = new System.Windows.Forms.ColumnHeader();
            this.colUse = new System.Windows.Forms.ColumnHeader();
            this.uctlGardatixInventarPage_btnSetSensor = new MideTo.IcomButton();
            this.uctlGardatixInventarPage_btnUseRFID = new MideTo.IcomButton();

            this.GroupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();

            this.GroupBox3.Controls.Add(this.GroupBox5);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Location = new System.Drawing.Point(0, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.TabIndex = 23;
            this.GroupBox3.TabStop = false;

            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.uctlGardatixInventarPage_btnSetSensor);
            this.GroupBox5.Controls.Add(this.uctlGardatixInventarPage_btnUseRFID);
            this.GroupBox5.Controls.Add(this.listGardatixInventar);
            this.GroupBox5.Location = new System.Drawing.Point(6, 19);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(620, 413);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Изберете точен момент за справката";

            this.listGardatixInventar.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colDevice,
            this.colInventar,
            this.colUse});
            this.listGardatixInventar.FullRowSelect = true;
            this.listGardatixInventar.Location = new System.Drawing.Point(6, 19);
            this.listGardatixInventar.MultiSelect = false;
            this.listGardatixInventar.Name = "listGardatixInventar";
            this.listGardatixInventar.Size = new System.Drawing.Size(608, 351);
            this.listGardatixInventar.TabIndex = 0;
            this.listGardatixInventar.UseCompatibleStateImageBehavior = false;
            this.listGardatixInventar.View = System.Windows.Forms.View.Details;

            this.colDevice.Name = "colDevice";
            this.colDevice.Text = "Device";
            this.colDevice.Width = 267;

            this.colInventar.DisplayIndex = 2;
            this.colInventar.Name = "colInventar";
            this.colInventar.Text = "Inventar sensor";
            this.colInventar.Width = 187;

            this.colUse.DisplayIndex = 1;
            this.colUse.Name = "colUse";
            this.colUse.Text = "Use rfid";
            this.colUse.Width = 119;

            this.uctlGardatixInventarPage_btnSetSensor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uctlGardatixInventarPage_btnSetSensor.BackgroundImage")));
            this.uctlGardatixInventarPage_btnSetSensor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.uctlGardatixInventarPage_btnSetSensor.Location = new System.Drawing.Point(501, 376);
            this.uctlGardatixInventarPage_btnSetSensor.Name = "uctlGardatixInventarPage_btnSetSensor";
            this.uctlGardatixInventarPage_btnSetSensor.Size = new System.Drawing.Size(113, 27);
            this.uctlGardatixInventarPage_btnSetSensor.TabIndex = 21;
            this.uctlGardatixInventarPage_btnSetSensor.Text = "Select sensor";
            this.uctlGardatixInventarPage_btnSetSensor.UseVisualStyleBackColor = true;
            this.uctlGardatixInventarPage_btnSetSensor.Click += new System.EventHandler(this.btnSetSensor_Click);

            this.uctlGardatixInventarPage_btnUseRFID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("uctlGardatixInventarPage_btnUseRFID.BackgroundImage")));
            this.uctlGardatixInventarPage_btnUseRFID.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.uctlGardatixInventarPage_btnUseRFID.Location = new System.Drawing.Point(382, 376);
            this.uctlGardatixInventarPage_btnUseRFID.Name = "uctlGardatixInventarPage_btnUseRFID";
            this.uctlGardatixInventarPage_btnUseRFID.Size = new System.Drawing.Size(113, 27);
            this.uctlGardatixInventarPage_btnUseRFID.TabIndex = 21;
            this.uctlGardatixInventarPage_btnUseRFID.Text = "Use/Don\'t use RFID";
            this.uctlGardatixInventarPage_btnUseRFID.UseVisualStyleBackColor = true;
            this.uctlGardatixInventarPage_btnUseRFID.Click += new System.EventHandler(this.btnUseRFID_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlGardatixInventarPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

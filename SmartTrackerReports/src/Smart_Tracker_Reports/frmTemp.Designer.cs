namespace Smart_Tracker_Reports
{
    partial class frmTemp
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
            this.timerActivate = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // timerActivate
            // 
            this.timerActivate.Enabled = true;
            this.timerActivate.Tick += new System.EventHandler(this.timerActivate_Tick);
            // 
            // frmTemp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(4, 4);
            this.ForeColor = System.Drawing.Color.Transparent;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(10000, 10000);
            this.Name = "frmTemp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmTemp";
            this.Shown += new System.EventHandler(this.frmTemp_Shown);
            this.Load += new System.EventHandler(this.frmTemp_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerActivate;
    }
}

namespace GeneralSummaryCoursesPerLineRpt
{
    using System.Windows.Forms;

    /// <summary>
    /// The settings window of the courses per line report: the code names no setting of this report, so it shows its
    /// title and closes.
    /// </summary>
    public class FrmGeneralSummaryCoursesPerLine : MideTo.frmBase
    {
        private MideTo.IcomButton btnOK;

        public FrmGeneralSummaryCoursesPerLine()
        {
            this.btnOK = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(211, 56);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.Text = "OK";
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(302, 95);
            this.Controls.Add(this.btnOK);
            this.Name = "FrmGeneralSummaryCoursesPerLine";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
            this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
        }
    }
}

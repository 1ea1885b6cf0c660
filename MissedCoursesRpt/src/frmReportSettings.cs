/*
 * A settings dialog for the missed courses report. A caller sets UseSpecial and Distance before
 * showing it, and reads them back after it closes with OK. The OK handler keeps the dialog open
 * until the distance text parses as a number. Cancel closes through its DialogResult without any
 * check.
 */
namespace MissedCoursesRpt
{
    using System;
    using System.Globalization;
    using System.Windows.Forms;

    /// <summary>
    /// The settings of the missed courses report: whether a done or partly done course whose kilometres differ from
    /// its route's by more than Distance is shown as special. The manager reads and saves the values.
    /// </summary>
    public class frmReportSettings : MideTo.frmBase
    {
        private MideTo.DalbezaCheckBox checkSpecial;
        private Label lblDifference;
        private TextBox txtDistance;
        private Label lblKilometers;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;

        public frmReportSettings()
        {
            InitializeComponent();
            this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
        }

        public bool UseSpecial
        {
            get { return checkSpecial.Checked; }
            set { checkSpecial.Checked = value; }
        }

        public double Distance
        {
            // Parse throws on text that is not a number, so read this only after an OK close.
            get { return double.Parse(txtDistance.Text, CultureInfo.CurrentCulture); }
            set { txtDistance.Text = value.ToString(CultureInfo.CurrentCulture); }
        }

        private void InitializeComponent()
        {
            this.checkSpecial = new MideTo.DalbezaCheckBox();
            this.lblDifference = new Label();
            this.txtDistance = new TextBox();
            this.lblKilometers = new Label();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            this.checkSpecial.AutoSize = true;
            this.checkSpecial.Location = new System.Drawing.Point(19, 46);
            this.checkSpecial.Name = "checkSpecial";
            this.checkSpecial.TabIndex = 0;
            this.checkSpecial.Text = "frmReportSettings_checkSpecial";
            this.lblDifference.AutoSize = true;
            this.lblDifference.Location = new System.Drawing.Point(19, 78);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Text = "frmReportSettings_lblDifference";
            this.txtDistance.Location = new System.Drawing.Point(19, 96);
            this.txtDistance.Name = "txtDistance";
            this.txtDistance.Size = new System.Drawing.Size(80, 20);
            this.txtDistance.TabIndex = 1;
            this.lblKilometers.AutoSize = true;
            this.lblKilometers.Location = new System.Drawing.Point(105, 99);
            this.lblKilometers.Name = "lblKilometers";
            this.lblKilometers.Text = "frmReportSettings_lblKilometers";
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(130, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(211, 136);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Отказ";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(302, 175);
            this.Controls.Add(this.checkSpecial);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.txtDistance);
            this.Controls.Add(this.lblKilometers);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "frmReportSettings";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>Closes with OK only for a distance that is a number.</summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            double dDistance;
            // Uses the current culture, so "1,5" reads as 1.5 where the comma is the decimal
            // separator. Empty text fails and the focus returns to the box.
            if (!double.TryParse(txtDistance.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out dDistance))
            {
                txtDistance.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

/*
 * Settings dialog for the line details report. The combo box lists every eStatus value and starts
 * at the filter that CommonMethods.GetStatusFilter reads from the registry. OK writes the chosen
 * value as the integer nStatus under RPT_SETTINGS_KEY, where the same reader picks it up when the
 * report loads.
 */
namespace LineDetailsStatus2Rpt
{
    using System;
    using System.Windows.Forms;
    using Microsoft.Win32;

    /// <summary>
    /// The settings of the line details report: which courses it lists (an eStatus, saved as nStatus under
    /// modConstants.RPT_SETTINGS_KEY and read by CommonMethods.LoadReport).
    /// </summary>
    public class FrmLineDetailsStatus2 : MideTo.frmBase
    {
        private MideTo.DalbezaComboBox cmbStatus;
        private MideTo.IcomButton btnOK;
        private MideTo.IcomButton btnCancel;

        public FrmLineDetailsStatus2()
        {
            InitializeComponent();
            foreach (eStatus status in Enum.GetValues(typeof(eStatus)))
            {
                cmbStatus.Items.Add(status);
            }
            cmbStatus.SelectedItem = CommonMethods.GetStatusFilter();
            this.Configure(this, modConstants.CURRENT_LANGUAGE, false, null);
        }

        private void InitializeComponent()
        {
            this.cmbStatus = new MideTo.DalbezaComboBox();
            this.btnOK = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.SuspendLayout();
            this.cmbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbStatus.Location = new System.Drawing.Point(19, 50);
            this.cmbStatus.Name = "cmbStatus";
            this.cmbStatus.Size = new System.Drawing.Size(267, 21);
            this.cmbStatus.TabIndex = 0;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.FlatStyle = FlatStyle.Flat;
            this.btnOK.Location = new System.Drawing.Point(130, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Location = new System.Drawing.Point(211, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отказ";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(302, 135);
            this.Controls.Add(this.cmbStatus);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmLineDetailsStatus2";
            this.ShowInTaskbar = false;
            this.Controls.SetChildIndex(this.title, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.ResumeLayout(false);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // CreateSubKey creates the key on the first save, whereas the OpenSubKey read yields
            // null until then.
            RegistryKey key = Registry.CurrentUser.CreateSubKey(modConstants.RPT_SETTINGS_KEY);
            key.SetValue("nStatus", (int)(eStatus)cmbStatus.SelectedItem);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

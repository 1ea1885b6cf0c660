/*
 * Edits one STGardatixExtraWork record in place through a modal dialog. The caller sets aew,
 * loader and devices. Load copies the record's values into the text boxes and check box, fills the
 * driver combo from loader and the vehicle combo from devices, each headed by a placeholder item,
 * and preselects the items whose IDs match the record. The check box enables or disables the other
 * inputs. Saving writes Valid and, for an enabled entry, parses and checks the fields before
 * copying them into aew and closing with OK. Cancel closes through the form's CancelButton, and
 * that button itself does not change aew.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DataAnalysatorTestN;
using ObvaZo;
using RentaTro;
using STmodConstants;
using MideTo;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// Dialog that edits one STGardatixExtraWork entry in place and reports OK when it has been saved.
    /// </summary>
    public class frmGardatixSettings : frmBase
    {
        /// <summary>
        /// Vehicle item for the device combo; the combo shows the formatted mask through ToString.
        /// </summary>
        public class DeviceComboInfo
        {
            /// <summary>
            /// Vehicle number parsed from the devices list; 0 is reserved for the placeholder item,
            /// so the save check treats it as no selection.
            /// </summary>
            private int device;
            private string smask;
            public int Device
            {
                get { return device; }
                set { device = value; }
            }
            public string Smask
            {
                get { return smask; }
                set { smask = value; }
            }
            public DeviceComboInfo(int nDevice, string strMask)
            {
                device = nDevice;
                smask = strMask;
            }
            /// <summary>
            /// The combo boxes have no DisplayMember set, so they list items by ToString; returning
            /// smask makes the formatted mask, or the placeholder text, the visible entry.
            /// </summary>
            public override string ToString()
            {
                return smask;
            }
        }
        /// <summary>
        /// Driver item for the driver combo; a non-null text replaces the generated name.
        /// </summary>
        public class DriverComboInfo
        {
            private STDBDriver mDriver;
            private string text;
            /// <summary>
            /// Two shapes are used: a null driver with resource text for the placeholder, or a real
            /// driver with null text so that ToString builds the name.
            /// </summary>
            public DriverComboInfo(STDBDriver driver, string strText)
            {
                mDriver = driver;
                text = strText;
            }

            public STDBDriver Driver
            {
                get { return mDriver; }
                set { mDriver = value; }
            }
            public override string ToString()
            {
                // When text is null, Driver must not be null, since the name is built from it.
                if (text != null)
                    return text;
                else
                {
                    // Example: FirstName "First", LastName "Last" and first card "123" give "First
                    // Last (123)"; with no cards the entry reads "First Last".
                    string str = mDriver.FirstName + " " + mDriver.LastName;
                    // Appends the first ID card number only when the driver has at least one card.
                    if (mDriver.CardsCount > 0)
                        str += " (" + mDriver.GetIDCardNumber(0) + ")";
                    return str;
                }
            }
        }
        /// <summary>
        /// aew, loader and devices must be set before the form is shown, because Load reads all
        /// three.
        /// </summary>
        public STGardatixExtraWork aew;
        /// <summary>
        /// Supplies the drivers by index through GetNumDrivers and GetDriver; it is read only in
        /// Load.
        /// </summary>
        public ReportDataLoader loader;
        /// <summary>
        /// Vehicle numbers as strings. Load parses each one to an int for the item value, its
        /// displayed mask and the match against DriverDeviceID.
        /// </summary>
        public List<string> devices;

        /// <summary>
        /// Page opened inside the help file when help is requested.
        /// </summary>
        private string m_strHelpPage = "Mainscreen.htm";
        private MideTo.DalbezaCheckBox checkBoxValid;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.TextBox textBoxPercents;
        private System.Windows.Forms.Label lblPercentage;
        private System.Windows.Forms.Label lblKilometers;
        private System.Windows.Forms.TextBox textBoxKilometers;
        private System.Windows.Forms.Label lblDriver;
        private MideTo.DalbezaComboBox comboBoxDriver;
        private MideTo.IcomButton btnSave;
        private MideTo.IcomButton btnCancel;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblTitle;
        private DalbezaComboBox comboBoxDevice;
        private System.Windows.Forms.Label lblDevice;
        private System.ComponentModel.IContainer components = null;

        public frmGardatixSettings()
        {
            // Controls must exist before anything touches them; the background color is set
            // afterwards so it replaces any color set during initialization.
            InitializeComponent();

            this.BackColor = ColorTranslator.FromHtml("#CCE4FE");

        }

        #region UI events
        private void frmGardatixSettings_Load(object sender, EventArgs e)
        {
            Configure(this, STConstants.CURRENT_LANGUAGE, true, new HelpEventHandler(frmGardatixSettings_HelpRequested));
            // ToString here and double.Parse in btnSave_Click both use the current culture, so a
            // value shown with a comma decimal separator parses back the same way.
            textBoxPercents.Text = aew.Percents.ToString();
            textBoxKilometers.Text = aew.Kilometers.ToString();
            // Valid is stored as an integer; only 1 counts as enabled, any other value leaves the
            // box unchecked.
            if (aew.Valid == 1)
                checkBoxValid.Checked = true;
            else
                checkBoxValid.Checked = false;
            // Placeholder with a null driver is kept at the top as the fallback selection; saving
            // refuses it, so an enabled entry always needs a real driver.
            int ind = comboBoxDriver.Items.Add(new DriverComboInfo(null, CommonMethods.GetCommonResourceString("frmGardatixSettings_DriverUnknown")));
            // GetDriver is called twice per pass, once for the item and once for the ID match.
            for (int i = 0; i < loader.GetNumDrivers(); i++)
            {
                int j = comboBoxDriver.Items.Add(new DriverComboInfo(loader.GetDriver(i), null));
                // If several drivers share the stored ID, the last one added stays selected.
                if (aew.DriverID == loader.GetDriver(i).DriverID)
                    comboBoxDriver.SelectedIndex = j;
            }
            // Reached when aew.DriverID matches no loaded driver; the placeholder at index ind is
            // then shown.
            if (comboBoxDriver.SelectedItem == null)
                comboBoxDriver.SelectedIndex = ind;

            // Device 0 marks the "unknown vehicle" placeholder; saving refuses any item whose
            // Device is 0.
            ind = comboBoxDevice.Items.Add(new DeviceComboInfo(0 , CommonMethods.GetCommonResourceString("frmGardatixSettings_VehicleUnknown")));
            foreach (string s in devices)
            {
                // Every entry in devices must be an integer string, or int.Parse throws while the
                // form loads.
                int j = comboBoxDevice.Items.Add(new DeviceComboInfo(int.Parse(s), ReportHelper.FormatDeviceMask(int.Parse(s))));
                // Compares the parsed number, so a string "0042" matches a stored 42.
                if (aew.DriverDeviceID == int.Parse(s))
                    comboBoxDevice.SelectedIndex = j;
            }
            // Same fallback as for drivers: with no match, or an empty devices list, the
            // unknown-vehicle item stays selected.
            if (comboBoxDevice.SelectedItem == null)
                comboBoxDevice.SelectedIndex = ind;

            // Setting Checked above raises CheckedChanged only when the value changes, so this
            // call is needed to set the enabled state when the box stays unchecked.
            checkBoxValid_CheckedChanged(null, null);
        }
        void frmGardatixSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the compiled help file at m_strHelpPage; the file is given by name only, with
            // no path.
            Help.ShowHelp(this, "NorvoRo_Reports.chm", m_strHelpPage);
        }
        /// <summary>
        /// Checks run in a fixed order: percentage filled and numeric, kilometers filled and
        /// numeric, percentage range, driver, then vehicle. The first failure shows one message and
        /// leaves the dialog open for correction.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (checkBoxValid.Checked)
            {
                aew.Valid = 1;
            }
            else
            {
                // A disabled entry is saved with only Valid cleared; the typed values, driver and
                // vehicle are not read or checked.
                aew.Valid = 0;
                DialogResult = DialogResult.OK;
                Close();
                return;
            }

            frmDlgMSG msg;
            // Each variable is assigned on every path that reaches its use, because every failing
            // branch returns first.
            double percents, kilometers;
            STDBDriver driver;

            // An empty field is refused, not treated as zero.
            if (textBoxPercents.Text != "")
            {
                try
                {
                    percents = double.Parse(textBoxPercents.Text);
                }
                catch (System.FormatException)
                {
                    msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("must_be_number"));
                    msg.ShowDialog();
                    return;
                }
            }
            else
            {
                msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("fill_all_fields"));
                msg.ShowDialog();
                return;

            }

            if (textBoxKilometers.Text != "")
            {
                try
                {
                    // Kilometers gets no range check, so zero or negative numbers are accepted.
                    kilometers = double.Parse(textBoxKilometers.Text);
                }
                catch (System.FormatException)
                {
                    msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("must_be_number"));
                    msg.ShowDialog();
                    return;
                }
            }
            else
            {
                msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("fill_all_fields"));
                msg.ShowDialog();
                return;

            }

            // Allowed range is 1 to 100 inclusive. Values are written to aew only once every check
            // has passed.
            if (percents < 1 || percents > 100)
            {
                // Example: 0.5 and 100.5 are refused, while 1 and 100 pass. This branch shows the
                // message and then reaches the end of the method without closing.
                msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("wrong_percentage"));
                msg.ShowDialog();
            }
            else
            {
                // The placeholder item carries a null Driver, so leaving it selected lands in the
                // else branch.
                if (comboBoxDriver.SelectedItem != null && ((DriverComboInfo)comboBoxDriver.SelectedItem).Driver != null)
                {
                    driver = ((DriverComboInfo)comboBoxDriver.SelectedItem).Driver;
                }
                else
                {
                    msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("frmGardatixSettings_SelectDriverMsg"));
                    msg.ShowDialog();
                    return;
                }

                if (comboBoxDevice.SelectedItem != null && ((DeviceComboInfo)comboBoxDevice.SelectedItem).Device != 0)
                {
                    // The numbers, driver and vehicle are written only inside this branch, so a
                    // missing vehicle leaves them unchanged in aew.
                    aew.Percents = percents;
                    aew.Kilometers = kilometers;
                    aew.DriverID = driver.DriverID;
                    // Only the first ID card is stored; a driver with no cards gets an empty card.
                    aew.DriverCard = driver.CardsCount > 0 ? driver.GetIDCardNumber(0) : "";
                    aew.DriverDeviceID = ((DeviceComboInfo)comboBoxDevice.SelectedItem).Device;
                }
                else
                {
                    msg = new frmDlgMSG("", STConstants.MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("frmGardatixSettings_SelectDeviceMsg"));
                    msg.ShowDialog();
                    return;
                }

                // Setting DialogResult on a form shown with ShowDialog ends the dialog with OK;
                // Close also closes the form when it is not shown as a dialog.
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Sender and e are not used, so this can be called directly with nulls. Unchecking
        /// disables all inputs, matching the save path that ignores them.
        /// </summary>
        private void checkBoxValid_CheckedChanged(object sender, EventArgs e)
        {
            // Comparing against Unchecked means an indeterminate state enables the inputs, just as
            // Checked in btnSave_Click is true for that state.
            if (checkBoxValid.CheckState == CheckState.Unchecked)
            {
                comboBoxDevice.Enabled = false;
                comboBoxDriver.Enabled = false;
                textBoxKilometers.Enabled = false;
                textBoxPercents.Enabled = false;
            }
            else
            {
                comboBoxDevice.Enabled = true;
                comboBoxDriver.Enabled = true;
                textBoxKilometers.Enabled = true;
                textBoxPercents.Enabled = true;
            }
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null here and only
            // base.Dispose does work; the null check lets Dispose run whether or not components is
            // ever assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.checkBoxValid = new MideTo.DalbezaCheckBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.textBoxPercents = new System.Windows.Forms.TextBox();
            this.lblPercentage = new System.Windows.Forms.Label();
            this.lblKilometers = new System.Windows.Forms.Label();
            this.textBoxKilometers = new System.Windows.Forms.TextBox();
            this.lblDriver = new System.Windows.Forms.Label();
            this.comboBoxDriver = new MideTo.DalbezaComboBox();
            this.btnSave = new MideTo.IcomButton();
            this.btnCancel = new MideTo.IcomButton();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.comboBoxDevice = new MideTo.DalbezaComboBox();
            this.lblDevice = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.title)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // checkBoxValid
            // 
            this.checkBoxValid.AutoSize = true;
            this.checkBoxValid.Location = new System.Drawing.Point(13, 38);
            this.checkBoxValid.Name = "checkBoxValid";
            this.checkBoxValid.Size = new System.Drawing.Size(216, 17);
            this.checkBoxValid.TabIndex = 0;
            this.checkBoxValid.Text = "Въвеждане на естаклама за дейност";
            this.checkBoxValid.UseVisualStyleBackColor = true;
            this.checkBoxValid.CheckedChanged += new System.EventHandler(this.checkBoxValid_CheckedChanged);
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Location = new System.Drawing.Point(12, 65);
            this.lblArea.Name = "lblArea";
            this.lblArea.Size = new System.Drawing.Size(109, 13);
            this.lblArea.TabIndex = 1;
            this.lblArea.Text = "Площ на естаклама";
            // 
            // textBoxPercents
            // 
            this.textBoxPercents.Location = new System.Drawing.Point(128, 62);
            this.textBoxPercents.Name = "textBoxPercents";
            this.textBoxPercents.Size = new System.Drawing.Size(52, 20);
            this.textBoxPercents.TabIndex = 2;
            // 
            // lblPercentage
            // 
            this.lblPercentage.AutoSize = true;
            this.lblPercentage.Location = new System.Drawing.Point(188, 65);
            this.lblPercentage.Name = "lblPercentage";
            this.lblPercentage.Size = new System.Drawing.Size(15, 13);
            this.lblPercentage.TabIndex = 3;
            this.lblPercentage.Text = "%";
            // 
            // lblKilometers
            // 
            this.lblKilometers.AutoSize = true;
            this.lblKilometers.Location = new System.Drawing.Point(231, 65);
            this.lblKilometers.Name = "lblKilometers";
            this.lblKilometers.Size = new System.Drawing.Size(121, 13);
            this.lblKilometers.TabIndex = 4;
            this.lblKilometers.Text = "Километри естаклама";
            // 
            // textBoxKilometers
            // 
            this.textBoxKilometers.Location = new System.Drawing.Point(358, 62);
            this.textBoxKilometers.Name = "textBoxKilometers";
            this.textBoxKilometers.Size = new System.Drawing.Size(59, 20);
            this.textBoxKilometers.TabIndex = 5;
            // 
            // lblDriver
            // 
            this.lblDriver.AutoSize = true;
            this.lblDriver.Location = new System.Drawing.Point(12, 91);
            this.lblDriver.Name = "lblDriver";
            this.lblDriver.Size = new System.Drawing.Size(48, 13);
            this.lblDriver.TabIndex = 6;
            this.lblDriver.Text = "Шофьор";
            // 
            // comboBoxDriver
            // 
            this.comboBoxDriver.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDriver.FormattingEnabled = true;
            this.comboBoxDriver.Location = new System.Drawing.Point(128, 88);
            this.comboBoxDriver.Name = "comboBoxDriver";
            this.comboBoxDriver.Size = new System.Drawing.Size(289, 21);
            this.comboBoxDriver.TabIndex = 7;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.normal_button;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSave.Location = new System.Drawing.Point(124, 146);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 8;
            this.btnSave.Text = "Запис";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.normal_button;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCancel.Location = new System.Drawing.Point(230, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "Отказ";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Controls.Add(this.lblTitle);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(429, 25);
            this.pnlTitle.TabIndex = 31;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.lblTitle.Location = new System.Drawing.Point(8, 6);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(45, 13);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "lblTitle";
            // 
            // comboBoxDevice
            // 
            this.comboBoxDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxDevice.FormattingEnabled = true;
            this.comboBoxDevice.Location = new System.Drawing.Point(128, 115);
            this.comboBoxDevice.Name = "comboBoxDevice";
            this.comboBoxDevice.Size = new System.Drawing.Size(289, 21);
            this.comboBoxDevice.TabIndex = 33;
            // 
            // lblDevice
            // 
            this.lblDevice.AutoSize = true;
            this.lblDevice.Location = new System.Drawing.Point(12, 121);
            this.lblDevice.Name = "lblDevice";
            this.lblDevice.Size = new System.Drawing.Size(67, 13);
            this.lblDevice.TabIndex = 32;
            this.lblDevice.Text = "Устройство";
            // 
            // frmGardatixSettings
            // 
            this.AcceptButton = this.btnSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(429, 181);
            this.Controls.Add(this.comboBoxDevice);
            this.Controls.Add(this.lblDevice);
            this.Controls.Add(this.pnlTitle);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.textBoxKilometers);
            this.Controls.Add(this.lblKilometers);
            this.Controls.Add(this.comboBoxDriver);
            this.Controls.Add(this.lblPercentage);
            this.Controls.Add(this.lblDriver);
            this.Controls.Add(this.textBoxPercents);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.checkBoxValid);
            this.Name = "frmGardatixSettings";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.frmGardatixSettings_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmGardatixSettings_HelpRequested);
            this.Controls.SetChildIndex(this.checkBoxValid, 0);
            this.Controls.SetChildIndex(this.lblArea, 0);
            this.Controls.SetChildIndex(this.textBoxPercents, 0);
            this.Controls.SetChildIndex(this.lblDriver, 0);
            this.Controls.SetChildIndex(this.lblPercentage, 0);
            this.Controls.SetChildIndex(this.comboBoxDriver, 0);
            this.Controls.SetChildIndex(this.lblKilometers, 0);
            this.Controls.SetChildIndex(this.textBoxKilometers, 0);
            this.Controls.SetChildIndex(this.btnSave, 0);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.pnlTitle, 0);
            this.Controls.SetChildIndex(this.title, 0);
            this.Controls.SetChildIndex(this.lblDevice, 0);
            this.Controls.SetChildIndex(this.comboBoxDevice, 0);
            ((System.ComponentModel.ISupportInitialize)(this.title)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

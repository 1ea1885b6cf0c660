/*
 * A two-tab settings page: the first tab holds vehicle presentation masks, data caching, work-time
 * source and summary placement; the second holds the fuel thresholds below which refuels and
 * drains are ignored. The host passes in a shared CommonSettingsManager through InitPage. The Load
 * handler then copies its CommonSettingsObj into the controls, and SaveChanges copies every
 * control value back and validates the two fuel thresholds. Three CheckedChanged handlers also
 * write their flag into the same object as soon as they run. The constructor only picks a tab
 * background colour from two privilege tests.
 */
using System;
using System.Windows.Forms;
using RentaTro;
using MideTo;
using System.Drawing;
using static Smart_Tracker_Reports.STConstants;
using STmodConstants;

namespace Smart_Tracker_Reports.SettingsPages
{
    /// <summary>
    /// The page stores nothing of its own: every value is read from and written to
    /// CommonSettingsObj on m_commonSettingsManager.
    /// </summary>
    public class uctrlCommonPage : UserControl
    {
        private MideTo.DalbezaTabControl tabControl1;
        private TabPage tabPage1;
        private GroupBox groupVehiclePresentation;
        private Label lblDelimiter;
        private DalbezaComboBox comboDelimiter;
        /// <summary>
        /// comboBox1 offers only the four mask choices. comboBox2 and comboBox3 also start with a
        /// "please select" item whose value is 0, so only those two can save an unset mask.
        /// </summary>
        private DalbezaComboBox comboBox3;
        private DalbezaComboBox comboBox2;
        private DalbezaComboBox comboBox1;
        private DalbezaCheckBox checkUseSTPresentation;
        private GroupBox groupCache;
        private DalbezaCheckBox checkOverrideCache;
        private DalbezaCheckBox checkUseCache;
        private TabPage tabPage2;
        private GroupBox groupBoxFuel;
        private Label lblWarning;
        private Label lblLiters2;
        private Label lblLiters1;
        private Label lblIgnore2;
        private Label lblIgnore1;
        private TextBox txtIgnoreDrain;
        private TextBox txtIgnoreRefuel;
        /// <summary>
        /// InitPage replaces this instance. Load, the checkbox handlers and SaveChanges all go
        /// through whichever instance the field holds at the time they run.
        /// </summary>
        private RentaTro.CommonSettingsManager m_commonSettingsManager = new RentaTro.CommonSettingsManager();
        /// <summary>
        /// The designer container, passed to each DalbezaCheckBox constructor and disposed in
        /// Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Each radio pair sits in its own GroupBox, so WinForms treats each pair as one exclusive
        /// choice. Only the card and begin buttons map to stored flags; their siblings are implied
        /// by those being false.
        /// </summary>
        private GroupBox groupWorkTime;
        private RadioButton radioWorktimeByCard;
        private RadioButton radioWorktimeByCalendar;
        private GroupBox groupCommonInfo;
        private RadioButton radioCommonInBegin;
        private RadioButton radioCommonInEnd;

        public uctrlCommonPage()
        {
            // Runs first because it creates tabPage1 and tabPage2. The BackColor set below then
            // replaces the designer's white.
            InitializeComponent();
            // The privileges are checked in order, so a user holding both gets the first colour.
            if (ReportHelper.TestPrivilege(4294967296L))
            {
                tabPage1.BackColor = ColorTranslator.FromHtml("#EEEEF4");
                tabPage2.BackColor = ColorTranslator.FromHtml("#EEEEF4");
            } 
            else if (ReportHelper.TestPrivilege(2199023255552L)) 
            {
                tabPage1.BackColor = ColorTranslator.FromHtml("#F2F2F2");
                tabPage2.BackColor = ColorTranslator.FromHtml("#F2F2F2");
            } 
            else 
            {
               // Neither privilege test passed, so both pages get this remaining colour.
               tabPage1.BackColor = ColorTranslator.FromHtml("#CCE4FE");
              tabPage2.BackColor = ColorTranslator.FromHtml("#CCE4FE");
            }
        }


        /// <summary>
        /// Must be called before the control loads: the Load handler reads this manager, and the
        /// field otherwise holds a separate, freshly created one.
        /// </summary>
        public void InitPage(RentaTro.CommonSettingsManager manager)
        {
            // Only the reference is swapped. Nothing here refills the controls, so values already
            // shown from an earlier manager would stay as they are.
            m_commonSettingsManager = manager;

            InitLanguage();
        }

        /// <summary>
        /// Sets only the two tab captions. Group, label and checkbox texts keep their designer
        /// values, and combo texts are set from resources at load.
        /// </summary>
        public void InitLanguage()
        {
            tabPage1.Text = CommonMethods.GetCommonResourceString("frmCommonSettings_tabControl1");
            tabPage2.Text = CommonMethods.GetCommonResourceString("frmCommonSettings_tabControl2");
        }

        /// <summary>
        /// Stores the new value at once and, when the program's own presentation is chosen,
        /// disables the mask and delimiter combos, since they are not used then.
        /// </summary>
        private void checkUseSTPresentation_CheckedChanged(object sender, System.EventArgs e)
        {
            m_commonSettingsManager.CommonSettingsObj.bUseSTPresentation = checkUseSTPresentation.Checked;
            // This changes only the Enabled state. The combos keep their selection, and
            // SaveChanges still reads and stores all four even while they are disabled.
            if (checkUseSTPresentation.Checked)
            {
                comboBox1.Enabled = false;
                comboBox2.Enabled = false;
                comboBox3.Enabled = false;
                comboDelimiter.Enabled = false;
            }
            else
            {
                comboBox1.Enabled = true;
                comboBox2.Enabled = true;
                comboBox3.Enabled = true;
                comboDelimiter.Enabled = true;
            }
        }

        /// <summary>
        /// Writes straight to the settings object on every change; SaveChanges writes the same
        /// value again.
        /// </summary>
        private void checkUseCache_CheckedChanged(object sender, System.EventArgs e)
        {
            m_commonSettingsManager.CommonSettingsObj.bUseCache = checkUseCache.Checked;
        }

        private void checkOverrideCache_CheckedChanged(object sender, System.EventArgs e)
        {
            // Same immediate write as the cache flag; SaveChanges stores this flag again from the
            // checkbox.
            m_commonSettingsManager.CommonSettingsObj.bOverrideCacheEnterLeave = checkOverrideCache.Checked;
        }

        /// <summary>
        /// Appends items without clearing, so calling it a second time would duplicate every entry.
        /// The Load handler calls it once.
        /// </summary>
        private void InitComboBoxes()
        {
            // comboBox1 has its own builder because it has no placeholder. The other two mask
            // combos share InitCombo and receive their stored value as a parameter.
            InitFirstCombo();
           
            InitCombo(comboBox2, m_commonSettingsManager.CommonSettingsObj.eCombo2);
            InitCombo(comboBox3, m_commonSettingsManager.CommonSettingsObj.eCombo3);
            // Unlike InitCombo, this reads eDelimiter directly from the settings object.
            InitDelimiterCombo(); 
        }

        /// <summary>
        /// Unlike the other combos there is no "please select" entry. The first item is selected by
        /// default, so any eCombo1 value that matches none of the later branches shows as the first
        /// option.
        /// </summary>
        private void InitFirstCombo()
        {
            // Each entry is a ComboItem whose nItemData is the number SaveChanges later casts to
            // MaskType. The first entry is selected before any comparison runs.
            ComboItem comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskRegNum");
            comboItem.nItemData = 1;
            comboBox1.Items.Add(comboItem);
            comboBox1.SelectedItem = comboItem;

            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskDid");
            comboItem.nItemData = 2;
            comboBox1.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eCombo1 == RentaTro.CommonSettingsManager.MaskType.eDevId)
                comboBox1.SelectedItem = comboItem;

            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskName");
            comboItem.nItemData = 3;
            comboBox1.Items.Add(comboItem);
            // For example, if eCombo1 is eName, this test selects the entry with nItemData 3. If
            // eCombo1 is eRegNumber, no test matches and the first entry stays selected.
            if (m_commonSettingsManager.CommonSettingsObj.eCombo1 == RentaTro.CommonSettingsManager.MaskType.eName)
                comboBox1.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskDriver");
            comboItem.nItemData = 4;
            comboBox1.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eCombo1 == RentaTro.CommonSettingsManager.MaskType.eDriver)
                comboBox1.SelectedItem = comboItem;
        }

        /// <summary>
        /// Item 0 is "please select" and stays selected when eComboType matches none of the mask
        /// types, so saving writes 0 back for an unset combo.
        /// </summary>
        private void InitCombo(ComboBox combo, RentaTro.CommonSettingsManager.MaskType eComboType)
        {
            // Each entry is selected right after it is added when it matches. For example, with
            // eDevId, item 0 is selected first and then replaced by the entry with nItemData 2,
            // and a later save casts 2 back to MaskType.
            ComboItem comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboPleaseSelect");
            comboItem.nItemData = 0;
            combo.Items.Add(comboItem);
            combo.SelectedItem = comboItem;

            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskRegNum");
            comboItem.nItemData = 1;
            combo.Items.Add(comboItem);
            if (eComboType == RentaTro.CommonSettingsManager.MaskType.eRegNumber)
                combo.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskDid");
            comboItem.nItemData = 2;
            combo.Items.Add(comboItem);
            if (eComboType == RentaTro.CommonSettingsManager.MaskType.eDevId)
                combo.SelectedItem = comboItem;

            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskName");
            comboItem.nItemData = 3;
            combo.Items.Add(comboItem);
            if (eComboType == RentaTro.CommonSettingsManager.MaskType.eName)
                combo.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboMaskDriver");
            comboItem.nItemData = 4;
            combo.Items.Add(comboItem);
            if (eComboType == RentaTro.CommonSettingsManager.MaskType.eDriver)
                combo.SelectedItem = comboItem;

        }

        /// <summary>
        /// Item 0 is "please select" and stays selected unless eDelimiter matches one of the listed
        /// delimiters.
        /// </summary>
        private void InitDelimiterCombo()
        {
            // For example, eComma selects the entry with nItemData 4. A value not listed here
            // leaves item 0 selected, and SaveChanges then casts 0 to MaskDelimiter.
            ComboItem comboItem = new ComboItem();
            comboItem.strText = CommonMethods.GetCommonResourceString("uctrlCommonPage_comboPleaseSelect");
            comboItem.nItemData = 0;
            comboDelimiter.Items.Add(comboItem);
            comboDelimiter.SelectedItem = comboItem;

            comboItem = new ComboItem();
            // Shown as a literal, untranslated word, unlike the other entries which come from
            // resources or are the delimiter character itself.
            comboItem.strText = "Space";
            comboItem.nItemData = 1;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eSpace)
                comboDelimiter.SelectedItem = comboItem;


            comboItem = new ComboItem();
            // The visible text is the delimiter character itself; only nItemData is saved.
            comboItem.strText = ";";
            comboItem.nItemData = 2;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eSemicolon)
                comboDelimiter.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = ":";
            comboItem.nItemData = 3;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eColon)
                comboDelimiter.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = ",";
            comboItem.nItemData = 4;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eComma)
                comboDelimiter.SelectedItem = comboItem;


            comboItem = new ComboItem();
            comboItem.strText = "/";
            comboItem.nItemData = 5;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eSlash)
                comboDelimiter.SelectedItem = comboItem;


            comboItem = new ComboItem();
            // The escaped literal is a single backslash character.
            comboItem.strText = "\\";
            comboItem.nItemData = 6;
            comboDelimiter.Items.Add(comboItem);
            if (m_commonSettingsManager.CommonSettingsObj.eDelimiter == RentaTro.CommonSettingsManager.MaskDelimiter.eBackslash)
                comboDelimiter.SelectedItem = comboItem;

        }
        /// <summary>
        /// Raised when the control is first shown, after the constructor and InitPage. It fills the
        /// combos and then copies the stored flags and fuel thresholds into their controls.
        /// </summary>
        private void uctrlCommonPage_Load(object sender, System.EventArgs e)
        {
            InitComboBoxes();

            checkUseSTPresentation.Checked = m_commonSettingsManager.CommonSettingsObj.bUseSTPresentation;
            checkUseCache.Checked = m_commonSettingsManager.CommonSettingsObj.bUseCache;
            checkOverrideCache.Checked = m_commonSettingsManager.CommonSettingsObj.bOverrideCacheEnterLeave;

            // Only one radio per group is set from settings. Setting it true unchecks its sibling;
            // false leaves the designer default (the calendar or "end" option) checked.
            radioWorktimeByCard.Checked = m_commonSettingsManager.CommonSettingsObj.bCheckWorktimeByCard;
            radioCommonInBegin.Checked = m_commonSettingsManager.CommonSettingsObj.bCheckShowCommonInfoInBegin;

            // A value of zero or below, including the -1 stored for an empty box, leaves the text
            // box empty.
            if (m_commonSettingsManager.CommonSettingsObj.IgnoreRefuel > 0)
                txtIgnoreRefuel.Text = m_commonSettingsManager.CommonSettingsObj.IgnoreRefuel.ToString();

            // The drain threshold follows the same rule. For example, a stored 2.5 appears as its
            // current-culture text, while -1 leaves the box blank.
            if (m_commonSettingsManager.CommonSettingsObj.IgnoreDrain > 0)
                txtIgnoreDrain.Text = m_commonSettingsManager.CommonSettingsObj.IgnoreDrain.ToString();
        }

        /// <summary>
        /// Writes every control value back into the shared settings object and returns false if
        /// either fuel threshold is not positive or cannot be parsed. The checkbox, radio and combo
        /// values are assigned before the fuel checks, so they are already in the settings object
        /// when false is returned.
        /// </summary>
        public bool SaveChanges()
        {
            // Any exception raised in this block, not only a parse failure, ends in the same
            // positive-fuel message and a false result.
            try
            {
                // Starts at 1 so that an empty refuel box passes the positivity check below; only
                // typed text can make this zero or negative.
                double IgnoreR = 1;
                m_commonSettingsManager.CommonSettingsObj.bUseSTPresentation = checkUseSTPresentation.Checked;
                m_commonSettingsManager.CommonSettingsObj.bUseCache = checkUseCache.Checked;
                m_commonSettingsManager.CommonSettingsObj.bOverrideCacheEnterLeave = checkOverrideCache.Checked;

                m_commonSettingsManager.CommonSettingsObj.bCheckWorktimeByCard = radioWorktimeByCard.Checked;
                m_commonSettingsManager.CommonSettingsObj.bCheckShowCommonInfoInBegin = radioCommonInBegin.Checked;

                // After Load has run, each combo has a selected item, because every Init method
                // selects its first entry before adding the rest.
                ComboItem comboItem = (ComboItem)comboBox1.SelectedItem;
                // The nItemData values set in the Init*Combo methods are cast straight to the
                // enums here. They must equal the enum values for a saved choice to be selected
                // again when the page next loads.
                m_commonSettingsManager.CommonSettingsObj.eCombo1 = (RentaTro.CommonSettingsManager.MaskType)comboItem.nItemData;

                comboItem = (ComboItem)comboBox2.SelectedItem;
                m_commonSettingsManager.CommonSettingsObj.eCombo2 = (RentaTro.CommonSettingsManager.MaskType)comboItem.nItemData;

                comboItem = (ComboItem)comboBox3.SelectedItem;
                m_commonSettingsManager.CommonSettingsObj.eCombo3 = (RentaTro.CommonSettingsManager.MaskType)comboItem.nItemData;

                comboItem = (ComboItem)comboDelimiter.SelectedItem;
                m_commonSettingsManager.CommonSettingsObj.eDelimiter = (RentaTro.CommonSettingsManager.MaskDelimiter)comboItem.nItemData;

                // An empty box stores -1. The Load handler only shows values above zero, so -1
                // comes back as an empty box on the next open.
                if(txtIgnoreRefuel.Text.Length == 0)
                {
                    m_commonSettingsManager.CommonSettingsObj.IgnoreRefuel = -1;
                }
                else
                {
                    // double.Parse follows the current culture, so whether "2.5" or "2,5" is
                    // accepted depends on the machine. Text that is not a number throws and lands
                    // in the catch below.
                    IgnoreR = double.Parse(txtIgnoreRefuel.Text);
                    // Zero or negative text leaves the stored value unchanged; the check below
                    // then rejects the save. For example, "0" gives IgnoreR = 0, nothing is stored
                    // and false is returned.
                    if (IgnoreR > 0)
                        m_commonSettingsManager.CommonSettingsObj.IgnoreRefuel = IgnoreR;
                }
                // This uses the same start value and rules as IgnoreR: an empty box stores -1 and
                // passes, text above zero is stored, and zero or below fails the check.
                double IgnoreD = 1;
                if(txtIgnoreDrain.Text.Length == 0)
                {
                    m_commonSettingsManager.CommonSettingsObj.IgnoreDrain = -1;
                }
                else
                {
                    // Parsed only after the refuel value has been handled. For example, refuel "5"
                    // with drain "abc" stores 5 and then throws into the catch.
                    IgnoreD = double.Parse(txtIgnoreDrain.Text);
                    if (IgnoreD > 0)
                        m_commonSettingsManager.CommonSettingsObj.IgnoreDrain = IgnoreD;
                }
                
                // Runs only after both boxes are read, so a bad drain value is reported even when
                // the refuel value is fine.
                if (IgnoreR <= 0 || IgnoreD <= 0)
                {
                    // The dialog is modal. The controls keep what the user typed, so the values
                    // can be corrected and saved again.
                    frmDlgMSG frmMSG = new frmDlgMSG("", MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("EnterPositiveFuelMsg"));
                    frmMSG.ShowDialog();
                    return false;
                }
            }
            catch(Exception)
            {
                // Same message as for a non-positive value, so text that is not a number and zero
                // look the same to the user.
                frmDlgMSG frmMSG = new frmDlgMSG("", MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("EnterPositiveFuelMsg"));
                frmMSG.ShowDialog();
                return false;
            }

            // Reached only when each fuel box was either empty or held a number above zero.
            return true;
        }

        /// <summary> 
        /// Освободи всички използвани ресурси.
        /// </summary>
        /// <param name="disposing">true Ако управляваните ресурси трябва да бъдат освободени; иначе false.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the checkboxes created with it. base.Dispose then disposes the
            // child controls.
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
            this.tabControl1 = new MideTo.DalbezaTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupCommonInfo = new System.Windows.Forms.GroupBox();
            this.radioCommonInBegin = new System.Windows.Forms.RadioButton();
            this.radioCommonInEnd = new System.Windows.Forms.RadioButton();
            this.groupWorkTime = new System.Windows.Forms.GroupBox();
            this.radioWorktimeByCard = new System.Windows.Forms.RadioButton();
            this.radioWorktimeByCalendar = new System.Windows.Forms.RadioButton();
            this.groupVehiclePresentation = new System.Windows.Forms.GroupBox();
            this.lblDelimiter = new System.Windows.Forms.Label();
            this.comboDelimiter = new MideTo.DalbezaComboBox();
            this.comboBox3 = new MideTo.DalbezaComboBox();
            this.comboBox2 = new MideTo.DalbezaComboBox();
            this.comboBox1 = new MideTo.DalbezaComboBox();
            this.checkUseSTPresentation = new MideTo.DalbezaCheckBox(this.components);
            this.groupCache = new System.Windows.Forms.GroupBox();
            this.checkOverrideCache = new MideTo.DalbezaCheckBox(this.components);
            this.checkUseCache = new MideTo.DalbezaCheckBox(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBoxFuel = new System.Windows.Forms.GroupBox();
            this.lblWarning = new System.Windows.Forms.Label();
            this.lblLiters2 = new System.Windows.Forms.Label();
            this.lblLiters1 = new System.Windows.Forms.Label();
            this.lblIgnore2 = new System.Windows.Forms.Label();
            this.lblIgnore1 = new System.Windows.Forms.Label();
            this.txtIgnoreDrain = new System.Windows.Forms.TextBox();
            this.txtIgnoreRefuel = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupCommonInfo.SuspendLayout();
            this.groupWorkTime.SuspendLayout();
            this.groupVehiclePresentation.SuspendLayout();
            this.groupCache.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBoxFuel.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(477, 374);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.groupCommonInfo);
            this.tabPage1.Controls.Add(this.groupWorkTime);
            this.tabPage1.Controls.Add(this.groupVehiclePresentation);
            this.tabPage1.Controls.Add(this.groupCache);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(469, 345);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Общи";
            // 
            // groupCommonInfo
            // 
            this.groupCommonInfo.Controls.Add(this.radioCommonInBegin);
            this.groupCommonInfo.Controls.Add(this.radioCommonInEnd);
            this.groupCommonInfo.Location = new System.Drawing.Point(3, 270);
            this.groupCommonInfo.Name = "groupCommonInfo";
            this.groupCommonInfo.Size = new System.Drawing.Size(462, 71);
            this.groupCommonInfo.TabIndex = 15;
            this.groupCommonInfo.TabStop = false;
            this.groupCommonInfo.Text = "Показване на обобщена информация";
            // 
            // radioCommonInBegin
            // 
            this.radioCommonInBegin.AutoSize = true;
            this.radioCommonInBegin.Location = new System.Drawing.Point(6, 43);
            this.radioCommonInBegin.Name = "radioCommonInBegin";
            this.radioCommonInBegin.Size = new System.Drawing.Size(152, 17);
            this.radioCommonInBegin.TabIndex = 14;
            this.radioCommonInBegin.Text = "В началото на справката";
            this.radioCommonInBegin.UseVisualStyleBackColor = true;
            // 
            // radioCommonInEnd
            // 
            this.radioCommonInEnd.AutoSize = true;
            this.radioCommonInEnd.Checked = true;
            this.radioCommonInEnd.Location = new System.Drawing.Point(6, 19);
            this.radioCommonInEnd.Name = "radioCommonInEnd";
            this.radioCommonInEnd.Size = new System.Drawing.Size(130, 17);
            this.radioCommonInEnd.TabIndex = 13;
            this.radioCommonInEnd.TabStop = true;
            this.radioCommonInEnd.Text = "В края на справката";
            this.radioCommonInEnd.UseVisualStyleBackColor = true;
            // 
            // groupWorkTime
            // 
            this.groupWorkTime.Controls.Add(this.radioWorktimeByCard);
            this.groupWorkTime.Controls.Add(this.radioWorktimeByCalendar);
            this.groupWorkTime.Location = new System.Drawing.Point(3, 191);
            this.groupWorkTime.Name = "groupWorkTime";
            this.groupWorkTime.Size = new System.Drawing.Size(462, 71);
            this.groupWorkTime.TabIndex = 14;
            this.groupWorkTime.TabStop = false;
            this.groupWorkTime.Text = "Изчисляване на работно време по";
            // 
            // radioWorktimeByCard
            // 
            this.radioWorktimeByCard.AutoSize = true;
            this.radioWorktimeByCard.Location = new System.Drawing.Point(6, 43);
            this.radioWorktimeByCard.Name = "radioWorktimeByCard";
            this.radioWorktimeByCard.Size = new System.Drawing.Size(169, 17);
            this.radioWorktimeByCard.TabIndex = 14;
            this.radioWorktimeByCard.Text = "Служебна/лична RFID карта";
            this.radioWorktimeByCard.UseVisualStyleBackColor = true;
            // 
            // radioWorktimeByCalendar
            // 
            this.radioWorktimeByCalendar.AutoSize = true;
            this.radioWorktimeByCalendar.Checked = true;
            this.radioWorktimeByCalendar.Location = new System.Drawing.Point(6, 19);
            this.radioWorktimeByCalendar.Name = "radioWorktimeByCalendar";
            this.radioWorktimeByCalendar.Size = new System.Drawing.Size(173, 17);
            this.radioWorktimeByCalendar.TabIndex = 13;
            this.radioWorktimeByCalendar.TabStop = true;
            this.radioWorktimeByCalendar.Text = "Работно време от календара";
            this.radioWorktimeByCalendar.UseVisualStyleBackColor = true;
            // 
            // groupVehiclePresentation
            // 
            this.groupVehiclePresentation.Controls.Add(this.lblDelimiter);
            this.groupVehiclePresentation.Controls.Add(this.comboDelimiter);
            this.groupVehiclePresentation.Controls.Add(this.comboBox3);
            this.groupVehiclePresentation.Controls.Add(this.comboBox2);
            this.groupVehiclePresentation.Controls.Add(this.comboBox1);
            this.groupVehiclePresentation.Controls.Add(this.checkUseSTPresentation);
            this.groupVehiclePresentation.Location = new System.Drawing.Point(3, 4);
            this.groupVehiclePresentation.Name = "groupVehiclePresentation";
            this.groupVehiclePresentation.Size = new System.Drawing.Size(462, 101);
            this.groupVehiclePresentation.TabIndex = 3;
            this.groupVehiclePresentation.TabStop = false;
            this.groupVehiclePresentation.Text = "Изписване на МПС";
            // 
            // lblDelimiter
            // 
            this.lblDelimiter.AutoSize = true;
            this.lblDelimiter.Location = new System.Drawing.Point(6, 76);
            this.lblDelimiter.Name = "lblDelimiter";
            this.lblDelimiter.Size = new System.Drawing.Size(122, 13);
            this.lblDelimiter.TabIndex = 5;
            this.lblDelimiter.Text = "Разделител в маската";
            // 
            // comboDelimiter
            // 
            this.comboDelimiter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboDelimiter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDelimiter.FormattingEnabled = true;
            this.comboDelimiter.Location = new System.Drawing.Point(157, 73);
            this.comboDelimiter.Name = "comboDelimiter";
            this.comboDelimiter.Size = new System.Drawing.Size(149, 21);
            this.comboDelimiter.TabIndex = 4;
            // 
            // comboBox3
            // 
            this.comboBox3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.FormattingEnabled = true;
            this.comboBox3.Location = new System.Drawing.Point(309, 46);
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(149, 21);
            this.comboBox3.TabIndex = 3;
            // 
            // comboBox2
            // 
            this.comboBox2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(157, 46);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(149, 21);
            this.comboBox2.TabIndex = 2;
            // 
            // comboBox1
            // 
            this.comboBox1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(4, 46);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(149, 21);
            this.comboBox1.TabIndex = 1;
            // 
            // checkUseSTPresentation
            // 
            this.checkUseSTPresentation.AutoSize = true;
            this.checkUseSTPresentation.Location = new System.Drawing.Point(6, 19);
            this.checkUseSTPresentation.Name = "checkUseSTPresentation";
            this.checkUseSTPresentation.Size = new System.Drawing.Size(226, 17);
            this.checkUseSTPresentation.TabIndex = 0;
            this.checkUseSTPresentation.Text = "Използвай изписването в SmartTracker";
            this.checkUseSTPresentation.UseVisualStyleBackColor = true;
            // 
            // groupCache
            // 
            this.groupCache.Controls.Add(this.checkOverrideCache);
            this.groupCache.Controls.Add(this.checkUseCache);
            this.groupCache.Location = new System.Drawing.Point(3, 112);
            this.groupCache.Name = "groupCache";
            this.groupCache.Size = new System.Drawing.Size(462, 71);
            this.groupCache.TabIndex = 4;
            this.groupCache.TabStop = false;
            this.groupCache.Text = "Кеширане на данни";
            // 
            // checkOverrideCache
            // 
            this.checkOverrideCache.AutoSize = true;
            this.checkOverrideCache.Location = new System.Drawing.Point(7, 44);
            this.checkOverrideCache.Name = "checkOverrideCache";
            this.checkOverrideCache.Size = new System.Drawing.Size(289, 17);
            this.checkOverrideCache.TabIndex = 0;
            this.checkOverrideCache.Text = "Презаписвай кеш за влизане / излизане в региони";
            this.checkOverrideCache.UseVisualStyleBackColor = true;
            // 
            // checkUseCache
            // 
            this.checkUseCache.AutoSize = true;
            this.checkUseCache.Location = new System.Drawing.Point(7, 20);
            this.checkUseCache.Name = "checkUseCache";
            this.checkUseCache.Size = new System.Drawing.Size(168, 17);
            this.checkUseCache.TabIndex = 0;
            this.checkUseCache.Text = "Използвай кеширани данни";
            this.checkUseCache.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.groupBoxFuel);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(469, 351);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Горивни";
            // 
            // groupBoxFuel
            // 
            this.groupBoxFuel.Controls.Add(this.lblWarning);
            this.groupBoxFuel.Controls.Add(this.lblLiters2);
            this.groupBoxFuel.Controls.Add(this.lblLiters1);
            this.groupBoxFuel.Controls.Add(this.lblIgnore2);
            this.groupBoxFuel.Controls.Add(this.lblIgnore1);
            this.groupBoxFuel.Controls.Add(this.txtIgnoreDrain);
            this.groupBoxFuel.Controls.Add(this.txtIgnoreRefuel);
            this.groupBoxFuel.Location = new System.Drawing.Point(3, 3);
            this.groupBoxFuel.Name = "groupBoxFuel";
            this.groupBoxFuel.Size = new System.Drawing.Size(463, 157);
            this.groupBoxFuel.TabIndex = 0;
            this.groupBoxFuel.TabStop = false;
            this.groupBoxFuel.Text = "Горивни настройки";
            // 
            // lblWarning
            // 
            this.lblWarning.Location = new System.Drawing.Point(3, 105);
            this.lblWarning.Name = "lblWarning";
            this.lblWarning.Size = new System.Drawing.Size(454, 43);
            this.lblWarning.TabIndex = 6;
            this.lblWarning.Text = "*Важно! Промяната на горивните настройки може да доведе до изменение в данните н" +
    "а справки с еднакъв период. ";
            // 
            // lblLiters2
            // 
            this.lblLiters2.AutoSize = true;
            this.lblLiters2.Location = new System.Drawing.Point(392, 62);
            this.lblLiters2.Name = "lblLiters2";
            this.lblLiters2.Size = new System.Drawing.Size(36, 13);
            this.lblLiters2.TabIndex = 5;
            this.lblLiters2.Text = "литра";
            // 
            // lblLiters1
            // 
            this.lblLiters1.AutoSize = true;
            this.lblLiters1.Location = new System.Drawing.Point(392, 36);
            this.lblLiters1.Name = "lblLiters1";
            this.lblLiters1.Size = new System.Drawing.Size(36, 13);
            this.lblLiters1.TabIndex = 4;
            this.lblLiters1.Text = "литра";
            // 
            // lblIgnore2
            // 
            this.lblIgnore2.Location = new System.Drawing.Point(9, 62);
            this.lblIgnore2.Name = "lblIgnore2";
            this.lblIgnore2.Size = new System.Drawing.Size(292, 13);
            this.lblIgnore2.TabIndex = 3;
            this.lblIgnore2.Text = "Игнорирай източвания, по-малки от";
            this.lblIgnore2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblIgnore1
            // 
            this.lblIgnore1.Location = new System.Drawing.Point(6, 36);
            this.lblIgnore1.Name = "lblIgnore1";
            this.lblIgnore1.Size = new System.Drawing.Size(295, 13);
            this.lblIgnore1.TabIndex = 2;
            this.lblIgnore1.Text = "Игнорирай зареждания, по-малки от";
            this.lblIgnore1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtIgnoreDrain
            // 
            this.txtIgnoreDrain.Location = new System.Drawing.Point(307, 59);
            this.txtIgnoreDrain.Name = "txtIgnoreDrain";
            this.txtIgnoreDrain.Size = new System.Drawing.Size(79, 20);
            this.txtIgnoreDrain.TabIndex = 1;
            // 
            // txtIgnoreRefuel
            // 
            this.txtIgnoreRefuel.Location = new System.Drawing.Point(307, 33);
            this.txtIgnoreRefuel.Name = "txtIgnoreRefuel";
            this.txtIgnoreRefuel.Size = new System.Drawing.Size(79, 20);
            this.txtIgnoreRefuel.TabIndex = 0;
            // 
            // uctrlCommonPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tabControl1);
            this.Name = "uctrlCommonPage";
            this.Size = new System.Drawing.Size(477, 374);
            this.Load += new System.EventHandler(this.uctrlCommonPage_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupCommonInfo.ResumeLayout(false);
            this.groupCommonInfo.PerformLayout();
            this.groupWorkTime.ResumeLayout(false);
            this.groupWorkTime.PerformLayout();
            this.groupVehiclePresentation.ResumeLayout(false);
            this.groupVehiclePresentation.PerformLayout();
            this.groupCache.ResumeLayout(false);
            this.groupCache.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBoxFuel.ResumeLayout(false);
            this.groupBoxFuel.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion



    }
}

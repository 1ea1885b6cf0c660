/*
 * A wizard page that edits the generation schedule of a ReportsTask: period (day, week or month),
 * day count for daily periods, delay in days, generation time of day, and the last generation
 * time. The constructor formats the pickers, sets default texts and fills the period combo from
 * the task's current Period, so the task must not be null. EnterForm copies task values into the
 * controls. Edits to the combo, text boxes and pickers all lead to ChangeControlsValues, which
 * shows a computed deadline and next generation date in two read-only pickers. CheckValidation
 * writes the inputs back into the task.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

using STReportIntrfc;
using STmodConstants;
using MideTo;
using DataAnalysatorTestN;
using Smart_Tracker_Reports;

namespace ReportsConfigurator.AddTaskWizardPages
{
    /// <summary>
    /// Wizard page control; the hosting wizard calls InitForm, EnterForm and CheckValidation
    /// through IWizardPage.
    /// </summary>
    public class uctrlResplitGenerationPage : UserControl, IWizardPage
    {

        #region Private members

        /// <summary>
        /// Dispose releases this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;//Requared designer var

        /// <summary>
        /// Task being edited; its Period is read in the constructor, EnterForm loads from it, and
        /// CheckValidation writes back into it.
        /// </summary>
        public ReportsTask m_reportsTask = null;//Information about the named report

        /// <summary>
        /// Set by InitForm.
        /// </summary>
        public ReportDataLoader m_loader = null;//Object for loading data

        #endregion Private members

        #region Public methods

        /// <summary>
        /// InitializeComponent must run first, because every control used below is created there.
        /// </summary>
        public uctrlResplitGenerationPage(ReportsTask reportsTask)
        {
            InitializeComponent();

            // Save the input
            m_reportsTask = reportsTask;

            dateTimePickerGenHour.Format = DateTimePickerFormat.Time;
            dateTimePickerGeneration.Format = DateTimePickerFormat.Custom;
            dateTimePickerBegin.Format = DateTimePickerFormat.Custom;
            dateTimePickerEnd.Format = DateTimePickerFormat.Custom;

            dateTimePickerGeneration.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dateTimePickerBegin.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dateTimePickerEnd.CustomFormat = "dd.MM.yyyy HH:mm:ss";

            // Setting the text fires txtDaysCount_TextChanged, but the combo is still empty, so
            // ChangeControlsValues finds no selected item and computes nothing yet.
            txtDaysCount.Text = "1";
            txtDelay.Text = "1";

            // Selecting the task's period here fires SelectedValueChanged, which computes the
            // first deadline and next date from the default "1" values.
            LoadGenerationPeriodCombo();


        }

        /// <summary>
        /// Loads combo with generation periods
        /// </summary>
        private void LoadGenerationPeriodCombo()
        {
            // Day
            ComboItem cmbItem = new ComboItem(); cmbItem.nItemData = (int)ReportsTask.EPeriod.eDay; cmbItem.strText = CommonMethods.GetCommonResourceString("strDay");
            // Each item keeps the enum value as an int in nItemData, with resource text for
            // display; the order day, week, month gives indexes 0, 1 and 2.
            comboGenerationPeriod.Items.Add(cmbItem);

            // Week
            cmbItem = new ComboItem(); cmbItem.nItemData = (int)ReportsTask.EPeriod.eWeek; cmbItem.strText = CommonMethods.GetCommonResourceString("strWeek");
            comboGenerationPeriod.Items.Add(cmbItem);

            //Month
            cmbItem = new ComboItem(); cmbItem.nItemData = (int)ReportsTask.EPeriod.eMonth; cmbItem.strText = CommonMethods.GetCommonResourceString("strMonth");
            comboGenerationPeriod.Items.Add(cmbItem);

            // Select the proper combo item
            for (int iCount = 0; iCount < comboGenerationPeriod.Items.Count; iCount++)
            {
                ComboItem item = (ComboItem)comboGenerationPeriod.Items[iCount];

                // A Period of eWeek matches the second item, so SelectedIndex becomes 1.
                if ((int)m_reportsTask.Period == item.nItemData)
                    comboGenerationPeriod.SelectedIndex = iCount;
            }

            // If the task's Period matches none of the three items, nothing is selected, a message
            // box appears, and CheckValidation returns VALIDATION_STAY until the user picks a
            // period.
            if (comboGenerationPeriod.SelectedIndex < 0)
                MessageBox.Show("Грешен период!");

        }

        #endregion Public methods

        #region IWizardPage Members

        public string WizardPageHelp
        {
            get { throw new Exception("The method or operation is not implemented."); }
        }

        /// <summary>
        /// Initializes form elements
        /// </summary>
        /// <param name="loader"></param>
        /// <param name="report_list"></param>
        public void InitForm(ReportDataLoader loader, object report_list, object reporType)
        {
            // Init object for loading data
            m_loader = loader;
        }

        /// <summary>
        /// Checks the user inputs
        /// </summary>
        /// <returns></returns>
        public ENextValidationType CheckValidation()
        {
            // Reused for both the delay and the day count parses.
            int day_count;
            //delay
            if (Int32.TryParse(txtDelay.Text, out day_count))
                m_reportsTask.Delay_days = day_count;
            else
                return ENextValidationType.VALIDATION_STAY;


            // generation time
            DateTime genTime = DateTime.Parse(dateTimePickerGenHour.Text);
            // Only the time of day is kept from the picker; for example 14:30:00 becomes a
            // Start_time of 14:30:00 whatever date the picker holds.
            m_reportsTask.Start_time = new TimeSpan(genTime.Hour, genTime.Minute, genTime.Second);

            // generation data
            m_reportsTask.Last_generate_time = dateTimePickerBegin.Value;


            // genaration reports type
            if (comboGenerationPeriod.SelectedItem != null)
            {
                // Delay, Start_time and Last_generate_time are already written by this point, so a
                // later VALIDATION_STAY leaves the task partly updated.
                ComboItem cmbPeriodItem = (ComboItem)comboGenerationPeriod.SelectedItem;
                m_reportsTask.Period = (ReportsTask.EPeriod)cmbPeriodItem.nItemData;

                // DayCount is written only for daily periods; for week or month it keeps its
                // earlier value.
                if (m_reportsTask.Period == ReportsTask.EPeriod.eDay)
                {
                    if (Int32.TryParse(txtDaysCount.Text, out day_count))
                        m_reportsTask.DayCount = day_count;
                    else
                        return ENextValidationType.VALIDATION_STAY;
                }
            }
            else
            {
                // No period selected, so the page cannot be left.
                return ENextValidationType.VALIDATION_STAY;
            }

            // All inputs parsed and stored in the task.
            return ENextValidationType.VALIDATION_OK;
        }

        /// <summary>
        /// Sets XML container
        /// </summary>
        /// <param name="container"></param>
        public void SetXmlContainer(XmlDocument container)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        /// <summary>
        /// Fills form elements from the task
        /// </summary>
        public void EnterForm()
        {
             // days count
            txtDaysCount.Text = m_reportsTask.DayCount.ToString();

            // delay
            txtDelay.Text = m_reportsTask.Delay_days.ToString();

            // generation hour
            DateTime tmpTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, m_reportsTask.Start_time.Hours, m_reportsTask.Start_time.Minutes, m_reportsTask.Start_time.Seconds);
            // The picker needs a full DateTime, so the stored time is put on today's date; setting
            // it fires dateTimePickerGenHour_ValueChanged. The earlier text assignments also run
            // their TextChanged checks, so a stored DayCount of 0 shows the warning dialog and
            // resets the box to "1".
            dateTimePickerGenHour.Value = tmpTime;

            // last generation time
            dateTimePickerBegin.Value = m_reportsTask.Last_generate_time;

            // change controls values
            ChangeControlsValues();
        }

        /// <summary>
        /// Enables the day count box only when the chosen period is eDay.
        /// </summary>
        private void comboGenerationPeriod_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboGenerationPeriod.SelectedItem != null)
            {
                ComboItem cmbPeriodItem = (ComboItem)comboGenerationPeriod.SelectedItem;
                ReportsTask.EPeriod period = (ReportsTask.EPeriod)cmbPeriodItem.nItemData;

                // days count visibility
                if (period == ReportsTask.EPeriod.eDay)
                    txtDaysCount.Enabled = true;
                else
                    txtDaysCount.Enabled = false;

            }
        }
               

        #endregion IWizardPage Members

        /// <summary>
        /// Changing the start of the period recalculates the end and next generation dates.
        /// </summary>
        private void dateTimePickerBegin_ValueChanged(object sender, EventArgs e)
        {
            ChangeControlsValues();
        }

        /// <summary>
        /// Reads period, day count, delay, start date and generation time from the controls, passes
        /// them to ReportsTask.GetNextGenerateTime, and shows its two results in the disabled end
        /// and generation pickers.
        /// </summary>
        private void ChangeControlsValues()
        {
            if (comboGenerationPeriod.SelectedItem != null)
            {
                ComboItem cmbPeriodItem = (ComboItem)comboGenerationPeriod.SelectedItem;
                ReportsTask.EPeriod period = (ReportsTask.EPeriod)cmbPeriodItem.nItemData;

                // days count
                int day_count;
                // On unparsable text, it returns at once and the two result pickers keep their
                // previous values.
                if (!Int32.TryParse(txtDaysCount.Text, out day_count))
                {
                    return;
                }


                // enable/disable days count control
                if (period != ReportsTask.EPeriod.eDay)
                    txtDaysCount.Enabled = false;

                // get delay
                int day_delay;
                // Same early return for an unparsable delay.
                if (!Int32.TryParse(txtDelay.Text, out day_delay))
                {
                    return;
                }

                // get deadline
                DateTime deadline_date = new DateTime(); // ще се запази краен период
                // Both dates are passed by ref and receive their values from GetNextGenerateTime
                // before they are shown.
                DateTime next_generation_date = new DateTime(); // ще се запази дата за следващо генериране

                // calculate next generation time
                ReportsTask.GetNextGenerateTime(period,
                                                day_count,
                                                dateTimePickerBegin.Value,
                                                day_delay,
                                                dateTimePickerGenHour.Value,
                                                ref deadline_date,
                                                ref next_generation_date);

                // set deadline date
                dateTimePickerEnd.Value = deadline_date;

                // set next generation date
                dateTimePickerGeneration.Value = next_generation_date;


            }
        }

        /// <summary>
        /// A new period selection, whether made by the user or in code, recalculates the derived
        /// dates.
        /// </summary>
        private void comboGenerationPeriod_SelectedValueChanged(object sender, EventArgs e)
        {
            ChangeControlsValues();
        }

        /// <summary>
        /// Keeps the day count within 1 to 31. Writing "1" back fires this handler again with a
        /// valid value, which recalculates; the return stops a second run. For example, typing "40"
        /// shows the dialog, resets the box to "1", and the nested call updates the dates.
        /// </summary>
        private void txtDaysCount_TextChanged(object sender, EventArgs e)
        {
            int day_count;
            frmDlgMSG frmAPP;
            if (!Int32.TryParse(txtDaysCount.Text, out day_count))
            {
                frmAPP = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_CORRECT_DAYS_NUMBER_MSG"));
                frmAPP.ShowDialog();
                txtDaysCount.Text = "1";
                return;
            }
            // Zero and negative counts are rejected together with counts above 31.
            if (day_count <= 0 || day_count > 31)
            {
                frmAPP = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_CORRECT_DAYS_NUMBER_MSG"));
                frmAPP.ShowDialog();
                txtDaysCount.Text = "1";
                return;
            }

            ChangeControlsValues();

        }

        /// <summary>
        /// Keeps the delay within 0 to 365; unlike the day count, zero is allowed. For example,
        /// "400" shows the dialog and the box is reset to "1".
        /// </summary>
        private void txtDelay_TextChanged(object sender, EventArgs e)
        {
            int day_count;
            frmDlgMSG frmAPP;
            if (!Int32.TryParse(txtDelay.Text, out day_count))
            {
                frmAPP = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_CORRECT_DAYS_NUMBER_2_MSG"));
                frmAPP.ShowDialog();
                txtDelay.Text = "1";
                return;
            }
            // Bounds are inclusive, so 0 and 365 both pass.
            if (day_count < 0 || day_count > 365)
            {
                frmAPP = new frmDlgMSG("", STConstants.MsgBoxStyle.Exclamation, CommonMethods.GetCommonResourceString("ID_STR_CORRECT_DAYS_NUMBER_2_MSG"));
                frmAPP.ShowDialog();
                txtDelay.Text = "1";
                return;
            }

            ChangeControlsValues();
        }

        /// <summary>
        /// A new generation time recalculates the next generation date.
        /// </summary>
        private void dateTimePickerGenHour_ValueChanged(object sender, EventArgs e)
        {
            ChangeControlsValues();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose and only when the
            // container exists.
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
            this.groupRptGenerationSettings = new System.Windows.Forms.GroupBox();
            this.dateTimePickerGeneration = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerEnd = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBegin = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerGenHour = new System.Windows.Forms.DateTimePicker();
            this.lblGenerationDate = new System.Windows.Forms.Label();
            this.lblGenerationHour = new System.Windows.Forms.Label();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.lblDelay = new System.Windows.Forms.Label();
            this.comboGenerationPeriod = new MideTo.DalbezaComboBox();
            this.lblEnd = new System.Windows.Forms.Label();
            this.lblBegin = new System.Windows.Forms.Label();
            this.txtDaysCount = new System.Windows.Forms.TextBox();
            this.lblDaysCount = new System.Windows.Forms.Label();
            this.lblResplit1 = new System.Windows.Forms.Label();
            this.lblGenerationSettingsChoose = new System.Windows.Forms.Label();
            this.groupRptGenerationSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupRptGenerationSettings
            // 
            this.groupRptGenerationSettings.Controls.Add(this.dateTimePickerGeneration);
            this.groupRptGenerationSettings.Controls.Add(this.dateTimePickerEnd);
            this.groupRptGenerationSettings.Controls.Add(this.dateTimePickerBegin);
            this.groupRptGenerationSettings.Controls.Add(this.dateTimePickerGenHour);
            this.groupRptGenerationSettings.Controls.Add(this.lblGenerationDate);
            this.groupRptGenerationSettings.Controls.Add(this.lblGenerationHour);
            this.groupRptGenerationSettings.Controls.Add(this.txtDelay);
            this.groupRptGenerationSettings.Controls.Add(this.lblDelay);
            this.groupRptGenerationSettings.Controls.Add(this.comboGenerationPeriod);
            this.groupRptGenerationSettings.Controls.Add(this.lblEnd);
            this.groupRptGenerationSettings.Controls.Add(this.lblBegin);
            this.groupRptGenerationSettings.Controls.Add(this.txtDaysCount);
            this.groupRptGenerationSettings.Controls.Add(this.lblDaysCount);
            this.groupRptGenerationSettings.Controls.Add(this.lblResplit1);
            this.groupRptGenerationSettings.Location = new System.Drawing.Point(4, 29);
            this.groupRptGenerationSettings.Name = "groupRptGenerationSettings";
            this.groupRptGenerationSettings.Size = new System.Drawing.Size(343, 310);
            this.groupRptGenerationSettings.TabIndex = 0;
            this.groupRptGenerationSettings.TabStop = false;
            this.groupRptGenerationSettings.Text = "Настройки за генериране";
            // 
            // dateTimePickerGeneration
            // 
            this.dateTimePickerGeneration.Enabled = false;
            this.dateTimePickerGeneration.Location = new System.Drawing.Point(174, 276);
            this.dateTimePickerGeneration.Name = "dateTimePickerGeneration";
            this.dateTimePickerGeneration.Size = new System.Drawing.Size(161, 20);
            this.dateTimePickerGeneration.TabIndex = 19;
            // 
            // dateTimePickerEnd
            // 
            this.dateTimePickerEnd.Enabled = false;
            this.dateTimePickerEnd.Location = new System.Drawing.Point(174, 126);
            this.dateTimePickerEnd.Name = "dateTimePickerEnd";
            this.dateTimePickerEnd.Size = new System.Drawing.Size(161, 20);
            this.dateTimePickerEnd.TabIndex = 18;
            // 
            // dateTimePickerBegin
            // 
            this.dateTimePickerBegin.Location = new System.Drawing.Point(174, 91);
            this.dateTimePickerBegin.Name = "dateTimePickerBegin";
            this.dateTimePickerBegin.Size = new System.Drawing.Size(161, 20);
            this.dateTimePickerBegin.TabIndex = 17;
            this.dateTimePickerBegin.ValueChanged += new System.EventHandler(this.dateTimePickerBegin_ValueChanged);
            // 
            // dateTimePickerGenHour
            // 
            this.dateTimePickerGenHour.Location = new System.Drawing.Point(174, 241);
            this.dateTimePickerGenHour.Name = "dateTimePickerGenHour";
            this.dateTimePickerGenHour.ShowUpDown = true;
            this.dateTimePickerGenHour.Size = new System.Drawing.Size(161, 20);
            this.dateTimePickerGenHour.TabIndex = 16;
            this.dateTimePickerGenHour.ValueChanged += new System.EventHandler(this.dateTimePickerGenHour_ValueChanged);
            // 
            // lblGenerationDate
            // 
            this.lblGenerationDate.AutoSize = true;
            this.lblGenerationDate.Location = new System.Drawing.Point(5, 280);
            this.lblGenerationDate.Name = "lblGenerationDate";
            this.lblGenerationDate.Size = new System.Drawing.Size(156, 13);
            this.lblGenerationDate.TabIndex = 14;
            this.lblGenerationDate.Text = "Начална дата на генериране:";
            // 
            // lblGenerationHour
            // 
            this.lblGenerationHour.AutoSize = true;
            this.lblGenerationHour.Location = new System.Drawing.Point(5, 245);
            this.lblGenerationHour.Name = "lblGenerationHour";
            this.lblGenerationHour.Size = new System.Drawing.Size(107, 13);
            this.lblGenerationHour.TabIndex = 12;
            this.lblGenerationHour.Text = "Час на генериране:";
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(174, 185);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(161, 20);
            this.txtDelay.TabIndex = 11;
            this.txtDelay.TextChanged += new System.EventHandler(this.txtDelay_TextChanged);
            // 
            // lblDelay
            // 
            this.lblDelay.Location = new System.Drawing.Point(5, 165);
            this.lblDelay.Name = "lblDelay";
            this.lblDelay.Size = new System.Drawing.Size(100, 58);
            this.lblDelay.TabIndex = 10;
            this.lblDelay.Text = "Генерирай след: (брой дни след край на следващ период)";
            this.lblDelay.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // comboGenerationPeriod
            // 
            this.comboGenerationPeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGenerationPeriod.FormattingEnabled = true;
            this.comboGenerationPeriod.Location = new System.Drawing.Point(174, 22);
            this.comboGenerationPeriod.Name = "comboGenerationPeriod";
            this.comboGenerationPeriod.Size = new System.Drawing.Size(161, 21);
            this.comboGenerationPeriod.TabIndex = 7;
            this.comboGenerationPeriod.SelectionChangeCommitted += new System.EventHandler(this.comboGenerationPeriod_SelectionChangeCommitted);
            this.comboGenerationPeriod.SelectedValueChanged += new System.EventHandler(this.comboGenerationPeriod_SelectedValueChanged);
            // 
            // lblEnd
            // 
            this.lblEnd.AutoSize = true;
            this.lblEnd.Location = new System.Drawing.Point(5, 130);
            this.lblEnd.Name = "lblEnd";
            this.lblEnd.Size = new System.Drawing.Size(151, 13);
            this.lblEnd.TabIndex = 6;
            this.lblEnd.Text = "Краен период на справката:";
            // 
            // lblBegin
            // 
            this.lblBegin.AutoSize = true;
            this.lblBegin.Location = new System.Drawing.Point(5, 95);
            this.lblBegin.Name = "lblBegin";
            this.lblBegin.Size = new System.Drawing.Size(163, 13);
            this.lblBegin.TabIndex = 4;
            this.lblBegin.Text = "Начален период на справката:";
            // 
            // txtDaysCount
            // 
            this.txtDaysCount.Location = new System.Drawing.Point(174, 57);
            this.txtDaysCount.Name = "txtDaysCount";
            this.txtDaysCount.Size = new System.Drawing.Size(161, 20);
            this.txtDaysCount.TabIndex = 3;
            this.txtDaysCount.TextChanged += new System.EventHandler(this.txtDaysCount_TextChanged);
            // 
            // lblDaysCount
            // 
            this.lblDaysCount.AutoSize = true;
            this.lblDaysCount.Location = new System.Drawing.Point(5, 60);
            this.lblDaysCount.Name = "lblDaysCount";
            this.lblDaysCount.Size = new System.Drawing.Size(56, 13);
            this.lblDaysCount.TabIndex = 2;
            this.lblDaysCount.Text = "Брой дни:";
            // 
            // lblResplit1
            // 
            this.lblResplit1.AutoSize = true;
            this.lblResplit1.Location = new System.Drawing.Point(5, 25);
            this.lblResplit1.Name = "lblResplit1";
            this.lblResplit1.Size = new System.Drawing.Size(156, 13);
            this.lblResplit1.TabIndex = 0;
            this.lblResplit1.Text = "Периодичност на генериране";
            // 
            // lblGenerationSettingsChoose
            // 
            this.lblGenerationSettingsChoose.AutoSize = true;
            this.lblGenerationSettingsChoose.Location = new System.Drawing.Point(4, 4);
            this.lblGenerationSettingsChoose.Name = "lblGenerationSettingsChoose";
            this.lblGenerationSettingsChoose.Size = new System.Drawing.Size(234, 13);
            this.lblGenerationSettingsChoose.TabIndex = 1;
            this.lblGenerationSettingsChoose.Text = "Моля, изберете настройки на генерирането:";
            // 
            // uctrlResplitGenerationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblGenerationSettingsChoose);
            this.Controls.Add(this.groupRptGenerationSettings);
            this.Name = "uctrlResplitGenerationPage";
            this.Size = new System.Drawing.Size(350, 375);
            this.groupRptGenerationSettings.ResumeLayout(false);
            this.groupRptGenerationSettings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion 

        private System.Windows.Forms.GroupBox groupRptGenerationSettings;
        private System.Windows.Forms.Label lblGenerationSettingsChoose;
        private MideTo.DalbezaComboBox comboGenerationPeriod;
        private System.Windows.Forms.Label lblEnd;
        private System.Windows.Forms.Label lblBegin;
        private System.Windows.Forms.TextBox txtDaysCount;
        private System.Windows.Forms.Label lblDaysCount;
        private System.Windows.Forms.Label lblResplit1;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label lblDelay;
        private System.Windows.Forms.Label lblGenerationDate;
        private System.Windows.Forms.Label lblGenerationHour;
        /// <summary>
        /// Disabled in the designer; its value is set only by ChangeControlsValues.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerBegin;
        private System.Windows.Forms.DateTimePicker dateTimePickerGenHour;
        /// <summary>
        /// Disabled in the designer; holds the next generation date computed by
        /// ChangeControlsValues.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dateTimePickerGeneration;

    }
}

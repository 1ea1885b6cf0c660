/*
 * Wizard page that lets the user pick two calendar months, a report month and a month to compare
 * it with, each as a month combo plus a year combo. The constructor fills the combos and
 * preselects last month against this month. InitForm then overrides that from the begin and end
 * values saved under the times_page node, so SetXmlContainer must run before it. CheckValidation
 * writes the current choice back to that node and refuses two identical months, and GetTimes turns
 * the choice into a begin and end instant for the report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using STmodConstants;
using STReportIntrfc;
using MideTo;

namespace Smart_Tracker_Reports.WizardPages
{

	// Класът използван показване на месеци за справка
	// Реализира се от IWizardPage
	public class uctlSelectMonthsPage : System.Windows.Forms.UserControl, STReportIntrfc.IWizardPage
	{
        /// <summary>
        /// Privilege values passed to ReportHelper.TestPrivilege; each one selects a different
        /// background image.
        /// </summary>
        private const long VELMELIA = 4294967296L;
        private const long VC = 2199023255552L;
        /// <summary>
        /// Oldest year offered in both year combos; the lists run from the current year down to
        /// this one.
        /// </summary>
        private const int FIRST_YEAR = 2009;

        public uctlSelectMonthsPage()
        {
            // Must run first: it creates the combos and sets the default background image that the
            // privilege checks below may replace.
            InitializeComponent();
            // VELMELIA is tested first, so it wins when both privileges are held. With neither, the
            // designer's BackGround_21 stays.
            if (ReportHelper.TestPrivilege(VELMELIA))
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege(VC))
                BackgroundImage = Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;

            // dtTime2 is one month before now, so in January the first row preselects December of
            // the previous year, e.g. 15 January 2024 gives December 2023 against January 2024.
            System.DateTime dtTime1 = DateTime.Now;
            System.DateTime dtTime2 = dtTime1.AddMonths(-1);
           
            // Month names are added in calendar order, so a month combo's SelectedIndex is always
            // the month number minus one, which every other method relies on.
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("January"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("February"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("March"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("April"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("May"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("June"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("July"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("August"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("September"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("October"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("November"));
            comboBoxMonth1.Items.Add(CommonMethods.GetCommonResourceString("December"));
            comboBoxMonth1.SelectedIndex = dtTime2.Month - 1;

            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("January"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("February"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("March"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("April"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("May"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("June"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("July"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("August"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("September"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("October"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("November"));
            comboBoxMonth2.Items.Add(CommonMethods.GetCommonResourceString("December"));
            comboBoxMonth2.SelectedIndex = dtTime1.Month - 1;

            // Years are added as int objects, newest first; the SelectedItem assignments also pass
            // ints, so they match by value.
            for (int j = dtTime1.Year; j >= FIRST_YEAR; j--)
            {
                comboBoxYear1.Items.Add(j);
                comboBoxYear2.Items.Add(j);
            }
            comboBoxYear1.SelectedItem = dtTime2.Year;
            comboBoxYear2.SelectedItem = dtTime1.Year;
        }
		#region " Windows Form Designer generated code "

		// Извиква се когато формата трябва да се освободи от паметта
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		//Изисква се от Windows Form Designer-а
		private System.ComponentModel.IContainer components;

		// ВНИМАНИЕ: следната процедура е изисквана от Windows Form Designer-а
		// Тя може да бъде модифицирана в Windows Form Designer-а.
		// Не я модифицирайте в редактора за програмен код.
        internal System.Windows.Forms.GroupBox GroupBox;
        internal System.Windows.Forms.Label lblMonth2;
        internal System.Windows.Forms.Label lblMonth1;

        private void InitializeComponent()
        {
            this.GroupBox = new System.Windows.Forms.GroupBox();
            this.comboBoxYear2 = new System.Windows.Forms.ComboBox();
            this.comboBoxMonth2 = new System.Windows.Forms.ComboBox();
            this.comboBoxYear1 = new System.Windows.Forms.ComboBox();
            this.comboBoxMonth1 = new System.Windows.Forms.ComboBox();
            this.lblMonth2 = new System.Windows.Forms.Label();
            this.lblMonth1 = new System.Windows.Forms.Label();
            this.GroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox
            // 
            this.GroupBox.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox.Controls.Add(this.comboBoxYear2);
            this.GroupBox.Controls.Add(this.comboBoxMonth2);
            this.GroupBox.Controls.Add(this.comboBoxYear1);
            this.GroupBox.Controls.Add(this.comboBoxMonth1);
            this.GroupBox.Controls.Add(this.lblMonth2);
            this.GroupBox.Controls.Add(this.lblMonth1);
            this.GroupBox.Location = new System.Drawing.Point(6, 20);
            this.GroupBox.Name = "GroupBox";
            this.GroupBox.Size = new System.Drawing.Size(620, 132);
            this.GroupBox.TabIndex = 12;
            this.GroupBox.TabStop = false;
            this.GroupBox.Text = "Моля, изберете месеците, които желаете да съпоставите";
            // 
            // comboBoxYear2
            // 
            this.comboBoxYear2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear2.FormattingEnabled = true;
            this.comboBoxYear2.Location = new System.Drawing.Point(346, 77);
            this.comboBoxYear2.Name = "comboBoxYear2";
            this.comboBoxYear2.Size = new System.Drawing.Size(69, 21);
            this.comboBoxYear2.TabIndex = 15;
            // 
            // comboBoxMonth2
            // 
            this.comboBoxMonth2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth2.FormattingEnabled = true;
            this.comboBoxMonth2.Location = new System.Drawing.Point(219, 77);
            this.comboBoxMonth2.Name = "comboBoxMonth2";
            this.comboBoxMonth2.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMonth2.TabIndex = 14;
            // 
            // comboBoxYear1
            // 
            this.comboBoxYear1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxYear1.FormattingEnabled = true;
            this.comboBoxYear1.Location = new System.Drawing.Point(346, 44);
            this.comboBoxYear1.Name = "comboBoxYear1";
            this.comboBoxYear1.Size = new System.Drawing.Size(69, 21);
            this.comboBoxYear1.TabIndex = 13;
            // 
            // comboBoxMonth1
            // 
            this.comboBoxMonth1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMonth1.FormattingEnabled = true;
            this.comboBoxMonth1.Location = new System.Drawing.Point(219, 44);
            this.comboBoxMonth1.Name = "comboBoxMonth1";
            this.comboBoxMonth1.Size = new System.Drawing.Size(121, 21);
            this.comboBoxMonth1.TabIndex = 12;
            // 
            // lblMonth2
            // 
            this.lblMonth2.AutoSize = true;
            this.lblMonth2.Location = new System.Drawing.Point(104, 80);
            this.lblMonth2.Name = "lblMonth2";
            this.lblMonth2.Size = new System.Drawing.Size(109, 13);
            this.lblMonth2.TabIndex = 11;
            this.lblMonth2.Text = "Съпоставка спрямо";
            // 
            // lblMonth1
            // 
            this.lblMonth1.AutoSize = true;
            this.lblMonth1.Location = new System.Drawing.Point(112, 44);
            this.lblMonth1.Name = "lblMonth1";
            this.lblMonth1.Size = new System.Drawing.Size(100, 13);
            this.lblMonth1.TabIndex = 10;
            this.lblMonth1.Text = "Справка за месец";
            // 
            // uctlSelectMonthsPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox);
            this.Name = "uctlSelectMonthsPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox.ResumeLayout(false);
            this.GroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

		#endregion " Windows Form Designer generated code "


		// Помощната страница от файла за помощ
		private const string strWizardPageHelp = "selectperiod.htm";

		// Контейнера който съдържа текущия документ (файл) с направения избор
        private XmlRepManager m_container;

		// Връща името на файла този, който съдържа помощната информация
		public string WizardPageHelp
		{
			get
			{
				return strWizardPageHelp;
			}
		}

		// Инициализира формата. Тази процедура съгласуван на интерфейса
		// Прочита информацията от файла с направения предишен избор
		public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType)
		{
           
            DateTime nTimeBegin = new DateTime(0);
			DateTime nTimeEnd = new DateTime(0);
			string strtmp  = m_container.GetValueFromNode("times_page", "begin");
			string strtmp2 = m_container.GetValueFromNode("times_page", "end");

			// A missing begin or end value (null) keeps the constructor's default for that row; a
			// present value is parsed back from the DateTime.ToString text that CheckValidation
			// stores.
			if (strtmp != null)
			{
				nTimeBegin = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
				comboBoxMonth1.SelectedIndex = nTimeBegin.Month - 1;
				comboBoxYear1.SelectedItem = nTimeBegin.Year;
			}

			if (strtmp2 != null)
			{
				nTimeEnd = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));
				comboBoxMonth2.SelectedIndex = nTimeEnd.Month - 1;
				comboBoxYear2.SelectedItem = nTimeEnd.Year;
			}

		}

		// Провери за валидност на избора и в случай на неправилен избор сигнализира
		// с диалогов бокс
		public STReportIntrfc.ENextValidationType CheckValidation()
		{
			// Both dates fall on the first of the chosen month; the year is read by turning the
			// selected int item into text and parsing it.
			DateTime dtComboTime1 = new DateTime(int.Parse(comboBoxYear1.SelectedItem.ToString()), comboBoxMonth1.SelectedIndex + 1, 1);
			DateTime dtComboTime2 = new DateTime(int.Parse(comboBoxYear2.SelectedItem.ToString()), comboBoxMonth2.SelectedIndex + 1, 1);

			// The page tag is cleared and refilled on every call, before the check below, so the
			// stored values always reflect the last checked choice, whether accepted or not.
			XmlNode timesElement = m_container.GetCleanPageTag("times_page");
			m_container.AddValue(timesElement, "begin", dtComboTime1.ToString());
			m_container.AddValue(timesElement, "end", dtComboTime2.ToString());

			// Only an identical month and year is refused; a comparison month before or after the
			// report month passes, e.g. March 2024 against March 2024 stays on the page, while
			// March against February continues.
			if (DateTime.Compare(dtComboTime1, dtComboTime2) == 0)
			{
				frmDlgMSG msgDialog = new frmDlgMSG("", "ERR_RPT_INVALID_DATE_BACK", STConstants.MsgBoxStyle.Exclamation);
				msgDialog.ShowDialog();
				return ENextValidationType.VALIDATION_STAY;
			}
			else
				return ENextValidationType.VALIDATION_OK;
		}

		// Контейнера от където се зарежда съдържанието на документа
		// (файла) с направените избори
		public void SetXmlContainer(XmlDocument container)
		{
			// The cast throws InvalidCastException unless the document passed in is an
			// XmlRepManager.
			m_container = (XmlRepManager)container;
		}

		// Процедура която се извиква преди да бологосне страницата
		public void EnterForm()
		{
            
		}

		// Връщана избраните начало и край
		public void GetTimes(ref DateTime nTimeBegin, ref DateTime nTimeEnd)
		{
			// Begin is midnight on the first day of the report month.
			nTimeBegin = new DateTime(int.Parse(comboBoxYear1.SelectedItem.ToString()), comboBoxMonth1.SelectedIndex + 1, 1);
			// End is the last second of the comparison month's last day, e.g. February 2024 has 29
			// days and gives 2024-02-29 23:59:59, so the span runs from the start of one month to
			// the end of the other.
			nTimeEnd   = new DateTime(int.Parse(comboBoxYear2.SelectedItem.ToString()), comboBoxMonth2.SelectedIndex + 1, DateTime.DaysInMonth(int.Parse(comboBoxYear2.SelectedItem.ToString()), comboBoxMonth2.SelectedIndex + 1), 23, 59, 59);
		}
        /// <summary>
        /// Created in InitializeComponent and filled in the constructor; the year combos hold ints
        /// and the month combos hold localized names.
        /// </summary>
        private ComboBox comboBoxYear2;
        private ComboBox comboBoxMonth2;
        private ComboBox comboBoxYear1;
        private ComboBox comboBoxMonth1;
    }
}

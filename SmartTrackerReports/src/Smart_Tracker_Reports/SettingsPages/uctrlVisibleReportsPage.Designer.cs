using Smart_Tracker_Reports;
using MideTo;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace Smart_Tracker_Reports.SettingsPages
{
	public class uctrlVisibleReportsPage : UserControl
	{
		internal ListView lvReports;

		internal ColumnHeader ColumnHeader1;

		internal Panel Panel1;

		internal Label lblInstalledReports;

		internal Label lblVisibleReportsClarification;

		private IContainer components = null;

		public uctrlVisibleReportsPage()
		{
			this.InitializeComponent();
			this.LoadReports();
		}

		internal void InitPage()
		{
		}

		private void LoadReports()
		{
			XmlDocument xmlDocument = new XmlDocument();
			List<UDT.STReport> installedReports = new List<UDT.STReport>();
			List<UDT.STReport> corruptedReports = new List<UDT.STReport>();
			string corruptedNames = "";
			try
			{
				if (System.IO.File.Exists(Application.StartupPath + "\\" + "report_install_log.xml"))
				{
					installedReports = CommonMethods.GetInstalledReports(ref corruptedReports);
				}
				else
				{
					throw new Exception(CommonMethods.GetCommonResourceString("ERR_RPT_LOG_MISSING"));
				}
				if (installedReports.Count > 0)
				{
					this.lvReports.Items.Clear();
					foreach (UDT.STReport report in installedReports)
					{
						ListViewItem listViewItem = new ListViewItem();
						listViewItem.Name = report.Name;
						listViewItem.Tag = report.File;
						listViewItem.Text = CommonMethods.GetCommonResourceString(report.Name);
						if (report.bVisible)
						{
							this.lvReports.Items.Add(listViewItem).Checked = true;
						}
						else
						{
							this.lvReports.Items.Add(listViewItem).Checked = false;
						}
					}
				}
				if (corruptedReports.Count > 0)
				{
					foreach (UDT.STReport corrupted in corruptedReports)
					{
						corruptedNames = corruptedNames + corrupted.Name + "\r\n";
					}
					new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, CommonMethods.GetCommonResourceString("MSG_REPORT_CORRUPTED").Replace("|R", corruptedNames)).ShowDialog();
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void SaveChanges()
		{
			try
			{
				ListView.CheckedListViewItemCollection checkedItems = this.lvReports.CheckedItems;
				CommonMethods.SetVisibleRpt(checkedItems);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.lvReports = new ListView();
			this.ColumnHeader1 = new ColumnHeader();
			this.Panel1 = new Panel();
			this.lblInstalledReports = new Label();
			this.lblVisibleReportsClarification = new Label();
			this.Panel1.SuspendLayout();
			this.SuspendLayout();
			this.lvReports.BorderStyle = BorderStyle.FixedSingle;
			this.lvReports.CheckBoxes = true;
			this.lvReports.Columns.AddRange(new ColumnHeader[]
			{
				this.ColumnHeader1
			});
			this.lvReports.HeaderStyle = ColumnHeaderStyle.None;
			this.lvReports.Location = new Point(3, 32);
			this.lvReports.MultiSelect = false;
			this.lvReports.Name = "lvReports";
			this.lvReports.Size = new Size(469, 310);
			this.lvReports.Sorting = SortOrder.Ascending;
			this.lvReports.TabIndex = 24;
			this.lvReports.UseCompatibleStateImageBehavior = false;
			this.lvReports.View = View.Details;
			this.ColumnHeader1.Width = 278;
			this.Panel1.BorderStyle = BorderStyle.FixedSingle;
			this.Panel1.Controls.Add(this.lblInstalledReports);
			this.Panel1.Location = new Point(3, 3);
			this.Panel1.Name = "Panel1";
			this.Panel1.Size = new Size(469, 39);
			this.Panel1.TabIndex = 25;
			this.lblInstalledReports.AutoSize = true;
			this.lblInstalledReports.Location = new Point(173, 7);
			this.lblInstalledReports.Name = "lblInstalledReports";
			this.lblInstalledReports.Size = new Size(120, 13);
			this.lblInstalledReports.TabIndex = 2;
			this.lblInstalledReports.Text = "Инсталирани Справки";
			this.lblVisibleReportsClarification.Location = new Point(3, 345);
			this.lblVisibleReportsClarification.Name = "lblVisibleReportsClarification";
			this.lblVisibleReportsClarification.Size = new Size(469, 30);
			this.lblVisibleReportsClarification.TabIndex = 26;
			this.lblVisibleReportsClarification.Text = "Справките, които не са маркирани, няма да се показват при избор на справка за изготвяне";
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.lblVisibleReportsClarification);
			this.Controls.Add(this.lvReports);
			this.Controls.Add(this.Panel1);
			this.Name = "uctrlVisibleReportsPage";
			this.Size = new Size(475, 380);
			this.Panel1.ResumeLayout(false);
			this.Panel1.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
namespace Smart_Tracker_Reports
{
	public class frmSelectInventar : Form
	{
		private class ComboItems
		{
			public int realID;

			public DataAnalysatorTestN.SensorDefinition d;

			public override string ToString()
			{
				if (this.d != null)
				{
					return this.d.ToString();
				}
				return "Select sensor";
			}
		}

		private int m_nDevice;

		private Button button1;

		private Button button2;

		private ComboBox comboSensors1;

		private ComboBox comboSensors2;

		private ComboBox comboSensors3;

		private ComboBox comboSensors4;

		private ComboBox comboSensors5;

		private RadioButton radioButton01;

		private RadioButton radioButton02;

		private Label label1;

		private Label label2;

		private Panel panel1;

		private Panel panel2;

		private RadioButton radioButton04;

		private RadioButton radioButton03;

		private Panel panel3;

		private RadioButton radioButton06;

		private RadioButton radioButton05;

		private Panel panel4;

		private RadioButton radioButton08;

		private RadioButton radioButton07;

		private Panel panel5;

		private RadioButton radioButton10;

		private RadioButton radioButton09;

		private IContainer components = null;

		private ComboBox[] comboArr;

		private RadioButton[] radioArr;

		private List<DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo> selectedRealSensorID;

		private DataAnalysatorTestN.ReportDataLoader m_loader;

		public List<DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo> SelectedRealSensorID
		{
			get
			{
				return this.selectedRealSensorID;
			}
			set
			{
				this.selectedRealSensorID = value;
			}
		}

		public frmSelectInventar(DataAnalysatorTestN.ReportDataLoader loader, int nDeviceID)
		{
			this.InitializeComponent();
			this.m_loader = loader;
			this.m_nDevice = nDeviceID;
			this.selectedRealSensorID = new List<DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo>();
			this.comboArr = new ComboBox[5];
			this.comboArr[0] = this.comboSensors1;
			this.comboArr[1] = this.comboSensors2;
			this.comboArr[2] = this.comboSensors3;
			this.comboArr[3] = this.comboSensors4;
			this.comboArr[4] = this.comboSensors5;
			this.radioArr = new RadioButton[10];
			this.radioArr[0] = this.radioButton01;
			this.radioArr[1] = this.radioButton02;
			this.radioArr[2] = this.radioButton03;
			this.radioArr[3] = this.radioButton04;
			this.radioArr[4] = this.radioButton05;
			this.radioArr[5] = this.radioButton06;
			this.radioArr[6] = this.radioButton07;
			this.radioArr[7] = this.radioButton08;
			this.radioArr[8] = this.radioButton09;
			this.radioArr[9] = this.radioButton10;
		}

		private void SelectInventar_Load(object sender, EventArgs e)
		{
			frmSelectInventar.ComboItems cb = new frmSelectInventar.ComboItems
			{
				d = null,
				realID = 0
			};
			int i = 0;
			while (i < this.comboArr.Length)
			{
				int index = this.comboArr[i].Items.Add(cb);
				this.comboArr[i].SelectedIndex = index;
				i++;
			}
			DataAnalysatorTestN.ReportResult actionList = this.m_loader.GetActionList(this.m_nDevice);
			int numSensors = ((ObvaZo.ISTMapDevice)actionList.Conclusion).GetNumSensors();
			if (numSensors != 0)
			{
				int sensorDefinitionID = 0;
				int realSensorID = 0;
				for (int sensorIndex = 0; sensorIndex < numSensors; sensorIndex++)
				{
					((ObvaZo.ISTMapDevice)actionList.Conclusion).GetSensor(sensorIndex, ref realSensorID, ref sensorDefinitionID);
					foreach (DataAnalysatorTestN.SensorDefinition definition in this.m_loader.SensorsInfo.listSensorDefinitions)
					{
						if (sensorDefinitionID == definition.SensorID)
						{
							if (definition.Type == DataAnalysatorTestN.SensorDefinition.ESensorType.eDigital)
							{
								cb = new frmSelectInventar.ComboItems
								{
									d = definition,
									realID = realSensorID
								};
								for (int comboIndex = 0; comboIndex < this.comboArr.Length; comboIndex++)
								{
									int index = this.comboArr[comboIndex].Items.Add(cb);
									if (comboIndex < this.selectedRealSensorID.Count)
									{
										DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo sensInfo = this.selectedRealSensorID[comboIndex];
										if (sensInfo.nSensorID == realSensorID)
										{
											this.comboArr[comboIndex].SelectedIndex = index;
											if (sensInfo.nSensorState == 1)
											{
												this.radioArr[comboIndex * 2].Checked = true;
											}
											else
											{
												this.radioArr[comboIndex * 2 + 1].Checked = true;
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}

		private void button1_Click(object sender, EventArgs e)
		{
			this.selectedRealSensorID.Clear();
			for (int i = 0; i < this.comboArr.Length; i++)
			{
				if (((frmSelectInventar.ComboItems)this.comboArr[i].SelectedItem).realID > 0)
				{
					bool alreadyAdded = false;
					using (List<DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo>.Enumerator enumerator = this.selectedRealSensorID.GetEnumerator())
					{
						while (enumerator.MoveNext())
						{
							DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo current = enumerator.Current;
							if (current.nSensorID == ((frmSelectInventar.ComboItems)this.comboArr[i].SelectedItem).realID)
							{
								alreadyAdded = true;
							}
						}
					}
					if (!alreadyAdded)
					{
						DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo item = default(DataAnalysatorTestN.GardatixManager.GardatixDeviceInventar.SensInfo);
						item.nSensorID = ((frmSelectInventar.ComboItems)this.comboArr[i].SelectedItem).realID;
						if (this.radioArr[i * 2].Checked)
						{
							item.nSensorState = 1;
						}
						else
						{
							item.nSensorState = 0;
						}
						this.selectedRealSensorID.Add(item);
					}
				}
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.button1 = new Button();
			this.button2 = new Button();
			this.comboSensors1 = new ComboBox();
			this.comboSensors2 = new ComboBox();
			this.comboSensors3 = new ComboBox();
			this.comboSensors4 = new ComboBox();
			this.comboSensors5 = new ComboBox();
			this.radioButton01 = new RadioButton();
			this.radioButton02 = new RadioButton();
			this.label1 = new Label();
			this.label2 = new Label();
			this.panel1 = new Panel();
			this.panel2 = new Panel();
			this.radioButton04 = new RadioButton();
			this.radioButton03 = new RadioButton();
			this.panel3 = new Panel();
			this.radioButton06 = new RadioButton();
			this.radioButton05 = new RadioButton();
			this.panel4 = new Panel();
			this.radioButton08 = new RadioButton();
			this.radioButton07 = new RadioButton();
			this.panel5 = new Panel();
			this.radioButton10 = new RadioButton();
			this.radioButton09 = new RadioButton();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.SuspendLayout();
			this.button1.DialogResult = DialogResult.OK;
			this.button1.Location = new Point(179, 147);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "OK";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.button2.DialogResult = DialogResult.Cancel;
			this.button2.Location = new Point(267, 147);
			this.button2.Name = "button2";
			this.button2.Size = new Size(75, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "Cancel";
			this.button2.UseVisualStyleBackColor = true;
			this.comboSensors1.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSensors1.FormattingEnabled = true;
			this.comboSensors1.Location = new Point(12, 25);
			this.comboSensors1.Name = "comboSensors1";
			this.comboSensors1.Size = new Size(416, 21);
			this.comboSensors1.TabIndex = 2;
			this.comboSensors2.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSensors2.FormattingEnabled = true;
			this.comboSensors2.Location = new Point(12, 49);
			this.comboSensors2.Name = "comboSensors2";
			this.comboSensors2.Size = new Size(416, 21);
			this.comboSensors2.TabIndex = 3;
			this.comboSensors3.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSensors3.FormattingEnabled = true;
			this.comboSensors3.Location = new Point(12, 73);
			this.comboSensors3.Name = "comboSensors3";
			this.comboSensors3.Size = new Size(416, 21);
			this.comboSensors3.TabIndex = 4;
			this.comboSensors4.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSensors4.FormattingEnabled = true;
			this.comboSensors4.Location = new Point(12, 97);
			this.comboSensors4.Name = "comboSensors4";
			this.comboSensors4.Size = new Size(416, 21);
			this.comboSensors4.TabIndex = 5;
			this.comboSensors5.DropDownStyle = ComboBoxStyle.DropDownList;
			this.comboSensors5.FormattingEnabled = true;
			this.comboSensors5.Location = new Point(12, 121);
			this.comboSensors5.Name = "comboSensors5";
			this.comboSensors5.Size = new Size(416, 21);
			this.comboSensors5.TabIndex = 6;
			this.radioButton01.AutoSize = true;
			this.radioButton01.Location = new Point(2, 3);
			this.radioButton01.Name = "radioButton01";
			this.radioButton01.Size = new Size(31, 17);
			this.radioButton01.TabIndex = 7;
			this.radioButton01.TabStop = true;
			this.radioButton01.Text = "1";
			this.radioButton01.UseVisualStyleBackColor = true;
			this.radioButton02.AutoSize = true;
			this.radioButton02.Location = new Point(39, 3);
			this.radioButton02.Name = "radioButton02";
			this.radioButton02.Size = new Size(31, 17);
			this.radioButton02.TabIndex = 7;
			this.radioButton02.TabStop = true;
			this.radioButton02.Text = "0";
			this.radioButton02.UseVisualStyleBackColor = true;
			this.label1.AutoSize = true;
			this.label1.Location = new Point(20, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(40, 13);
			this.label1.TabIndex = 8;
			this.label1.Text = "Sensor";
			this.label2.AutoSize = true;
			this.label2.Location = new Point(431, 8);
			this.label2.Name = "label2";
			this.label2.Size = new Size(73, 13);
			this.label2.TabIndex = 8;
			this.label2.Text = "Working state";
			this.panel1.Controls.Add(this.radioButton02);
			this.panel1.Controls.Add(this.radioButton01);
			this.panel1.Location = new Point(434, 25);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(82, 21);
			this.panel1.TabIndex = 9;
			this.panel2.Controls.Add(this.radioButton04);
			this.panel2.Controls.Add(this.radioButton03);
			this.panel2.Location = new Point(434, 49);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(82, 21);
			this.panel2.TabIndex = 9;
			this.radioButton04.AutoSize = true;
			this.radioButton04.Location = new Point(39, 3);
			this.radioButton04.Name = "radioButton04";
			this.radioButton04.Size = new Size(31, 17);
			this.radioButton04.TabIndex = 7;
			this.radioButton04.TabStop = true;
			this.radioButton04.Text = "0";
			this.radioButton04.UseVisualStyleBackColor = true;
			this.radioButton03.AutoSize = true;
			this.radioButton03.Location = new Point(2, 3);
			this.radioButton03.Name = "radioButton03";
			this.radioButton03.Size = new Size(31, 17);
			this.radioButton03.TabIndex = 7;
			this.radioButton03.TabStop = true;
			this.radioButton03.Text = "1";
			this.radioButton03.UseVisualStyleBackColor = true;
			this.panel3.Controls.Add(this.radioButton06);
			this.panel3.Controls.Add(this.radioButton05);
			this.panel3.Location = new Point(434, 73);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(82, 21);
			this.panel3.TabIndex = 9;
			this.radioButton06.AutoSize = true;
			this.radioButton06.Location = new Point(39, 3);
			this.radioButton06.Name = "radioButton06";
			this.radioButton06.Size = new Size(31, 17);
			this.radioButton06.TabIndex = 7;
			this.radioButton06.TabStop = true;
			this.radioButton06.Text = "0";
			this.radioButton06.UseVisualStyleBackColor = true;
			this.radioButton05.AutoSize = true;
			this.radioButton05.Location = new Point(2, 3);
			this.radioButton05.Name = "radioButton05";
			this.radioButton05.Size = new Size(31, 17);
			this.radioButton05.TabIndex = 7;
			this.radioButton05.TabStop = true;
			this.radioButton05.Text = "1";
			this.radioButton05.UseVisualStyleBackColor = true;
			this.panel4.Controls.Add(this.radioButton08);
			this.panel4.Controls.Add(this.radioButton07);
			this.panel4.Location = new Point(434, 97);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(82, 21);
			this.panel4.TabIndex = 9;
			this.radioButton08.AutoSize = true;
			this.radioButton08.Location = new Point(39, 3);
			this.radioButton08.Name = "radioButton08";
			this.radioButton08.Size = new Size(31, 17);
			this.radioButton08.TabIndex = 7;
			this.radioButton08.TabStop = true;
			this.radioButton08.Text = "0";
			this.radioButton08.UseVisualStyleBackColor = true;
			this.radioButton07.AutoSize = true;
			this.radioButton07.Location = new Point(2, 3);
			this.radioButton07.Name = "radioButton07";
			this.radioButton07.Size = new Size(31, 17);
			this.radioButton07.TabIndex = 7;
			this.radioButton07.TabStop = true;
			this.radioButton07.Text = "1";
			this.radioButton07.UseVisualStyleBackColor = true;
			this.panel5.Controls.Add(this.radioButton10);
			this.panel5.Controls.Add(this.radioButton09);
			this.panel5.Location = new Point(434, 121);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(82, 21);
			this.panel5.TabIndex = 9;
			this.radioButton10.AutoSize = true;
			this.radioButton10.Location = new Point(39, 3);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new Size(31, 17);
			this.radioButton10.TabIndex = 7;
			this.radioButton10.TabStop = true;
			this.radioButton10.Text = "0";
			this.radioButton10.UseVisualStyleBackColor = true;
			this.radioButton09.AutoSize = true;
			this.radioButton09.Location = new Point(2, 3);
			this.radioButton09.Name = "radioButton09";
			this.radioButton09.Size = new Size(31, 17);
			this.radioButton09.TabIndex = 7;
			this.radioButton09.TabStop = true;
			this.radioButton09.Text = "1";
			this.radioButton09.UseVisualStyleBackColor = true;
			this.AutoScaleDimensions = new SizeF(6f, 13f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(521, 177);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.comboSensors5);
			this.Controls.Add(this.comboSensors4);
			this.Controls.Add(this.comboSensors3);
			this.Controls.Add(this.comboSensors2);
			this.Controls.Add(this.comboSensors1);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.button1);
			this.Name = "frmSelectInventar";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "SelectInventar";
			this.Load += new EventHandler(this.SelectInventar_Load);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

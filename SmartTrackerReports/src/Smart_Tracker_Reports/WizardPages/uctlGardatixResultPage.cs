/*
 * Loads tracker data for the devices and time range stored in the shared wizard XML, runs agrarian
 * analysis once per device, and lists each resulting gardatix group under a date heading in an
 * owner-drawn ListView. Each item's Tag holds its STGardatixGroup, and the drawing, validation,
 * map-drawing, extra-work and CSV-export handlers read the group back from it. EnterForm does a
 * full reload only when the wizard XML text has changed. The checkbox and the extra-work dialog
 * rebuild the list from the groups already analysed. A loader and SetXmlContainer must be supplied
 * before EnterForm, and CheckValidation writes the device list back into the XML.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Drawing;
using System.Windows.Forms;

using STmodConstants;
using static Smart_Tracker_Reports.STConstants;
using ObvaZo;
using STReportIntrfc;
using DataAnalysatorTestN;
using MideTo;

namespace Smart_Tracker_Reports.WizardPages
{
	/// <summary>
	/// Wizard page listing gardatix groups per region and date, with validation toggling, map drawing,
	/// extra-work settings and CSV export.
	/// </summary>
	public class uctlGardatixResultPage : System.Windows.Forms.UserControl,IWizardPage
	{
	#region Members
		private const string strWizardPageHelp = "mainscreen.htm";
	#endregion

	#region Initialize
		internal System.Windows.Forms.GroupBox GroupBox3;
		internal System.Windows.Forms.GroupBox GroupBox5;
		private System.Windows.Forms.ListView listGardatixResult;
		private System.Windows.Forms.ColumnHeader hdrRegion;
		private System.Windows.Forms.ColumnHeader hdrNumGardatixLines;
		private System.Windows.Forms.ColumnHeader hdrTimeBegin;
		private System.Windows.Forms.ColumnHeader hdrTimeEnd;
		private System.Windows.Forms.ColumnHeader hdrLineDelta;
		private System.Windows.Forms.ColumnHeader hdrInventar;
		private System.Windows.Forms.ColumnHeader hdrDrivers;
		private IcomButton btnDrawInTracker;
		private IcomButton btnValidNotValid;
		private DalbezaCheckBox uctlGardatixResultPage_checkBox1;
		private IcomButton btnAdditionalWork;
		private System.Windows.Forms.ColumnHeader hdrDuration;
		private System.Windows.Forms.ColumnHeader hdrArea;
		private ColumnHeader hdrExtraWork;

        /// <summary>
        /// Device ids read from the dev_page node. FillList refills it on each full load,
        /// CheckValidation writes it back, and the extra-work settings form receives it.
        /// </summary>
        List<string> listDevices = new List<string>();
        /// <summary>
        /// Disposes the designer component container only on explicit disposal; the base call runs
        /// on both paths.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The list is owner drawn in Details view, so the three Draw handlers below paint all of
		/// it; the columns are added in the same order in which FillList appends sub-items.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uctlGardatixResultPage));
            this.GroupBox3 = new System.Windows.Forms.GroupBox();
            this.btnAdditionalWork = new MideTo.IcomButton();
            this.uctlGardatixResultPage_checkBox1 = new MideTo.DalbezaCheckBox();
            this.GroupBox5 = new System.Windows.Forms.GroupBox();
            this.listGardatixResult = new System.Windows.Forms.ListView();
            this.hdrRegion = new System.Windows.Forms.ColumnHeader();
            this.hdrInventar = new System.Windows.Forms.ColumnHeader();
            this.hdrTimeBegin = new System.Windows.Forms.ColumnHeader();
            this.hdrTimeEnd = new System.Windows.Forms.ColumnHeader();
            this.hdrDuration = new System.Windows.Forms.ColumnHeader();
            this.hdrDrivers = new System.Windows.Forms.ColumnHeader();
            this.hdrArea = new System.Windows.Forms.ColumnHeader();
            this.hdrNumGardatixLines = new System.Windows.Forms.ColumnHeader();
            this.hdrLineDelta = new System.Windows.Forms.ColumnHeader();
            this.hdrExtraWork = new System.Windows.Forms.ColumnHeader();
            this.btnValidNotValid = new MideTo.IcomButton();
            this.btnDrawInTracker = new MideTo.IcomButton();
            this.GroupBox3.SuspendLayout();
            this.GroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // GroupBox3
            // 
            this.GroupBox3.Controls.Add(this.btnAdditionalWork);
            this.GroupBox3.Controls.Add(this.uctlGardatixResultPage_checkBox1);
            this.GroupBox3.Controls.Add(this.btnValidNotValid);
            this.GroupBox3.Controls.Add(this.btnDrawInTracker);
            this.GroupBox3.Controls.Add(this.GroupBox5);
            this.GroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GroupBox3.Location = new System.Drawing.Point(0, 0);
            this.GroupBox3.Name = "GroupBox3";
            this.GroupBox3.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.TabIndex = 23;
            this.GroupBox3.TabStop = false;
            // 
            // btnAdditionalWork
            // 
            this.btnAdditionalWork.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAdditionalWork.BackgroundImage")));
            this.btnAdditionalWork.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAdditionalWork.Location = new System.Drawing.Point(339, 333);
            this.btnAdditionalWork.Name = "btnAdditionalWork";
            this.btnAdditionalWork.Size = new System.Drawing.Size(138, 23);
            this.btnAdditionalWork.TabIndex = 16;
            this.btnAdditionalWork.Text = "Настройки естаклама";
            this.btnAdditionalWork.UseVisualStyleBackColor = true;
            this.btnAdditionalWork.Click += new System.EventHandler(this.button_estaklama_Click);
            // 
            // uctlGardatixResultPage_checkBox1
            // 
            this.uctlGardatixResultPage_checkBox1.AutoSize = true;
            this.uctlGardatixResultPage_checkBox1.Location = new System.Drawing.Point(12, 368);
            this.uctlGardatixResultPage_checkBox1.Name = "uctlGardatixResultPage_checkBox1";
            this.uctlGardatixResultPage_checkBox1.Size = new System.Drawing.Size(134, 17);
            this.uctlGardatixResultPage_checkBox1.TabIndex = 15;
            this.uctlGardatixResultPage_checkBox1.Text = "Покажи невалидните";
            this.uctlGardatixResultPage_checkBox1.UseVisualStyleBackColor = true;
            this.uctlGardatixResultPage_checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // GroupBox5
            // 
            this.GroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.GroupBox5.Controls.Add(this.listGardatixResult);
            this.GroupBox5.Location = new System.Drawing.Point(6, 19);
            this.GroupBox5.Name = "GroupBox5";
            this.GroupBox5.Size = new System.Drawing.Size(620, 309);
            this.GroupBox5.TabIndex = 11;
            this.GroupBox5.TabStop = false;
            this.GroupBox5.Text = "Изберете точен момент за справката";
            // 
            // listGardatixResult
            // 
            this.listGardatixResult.AutoArrange = false;
            this.listGardatixResult.BackColor = System.Drawing.Color.White;
            this.listGardatixResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.listGardatixResult.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.hdrRegion,
            this.hdrInventar,
            this.hdrTimeBegin,
            this.hdrTimeEnd,
            this.hdrDuration,
            this.hdrDrivers,
            this.hdrArea,
            this.hdrNumGardatixLines,
            this.hdrLineDelta,
            this.hdrExtraWork});
            this.listGardatixResult.FullRowSelect = true;
            this.listGardatixResult.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listGardatixResult.Location = new System.Drawing.Point(12, 19);
            this.listGardatixResult.Name = "listGardatixResult";
            this.listGardatixResult.OwnerDraw = true;
            this.listGardatixResult.Size = new System.Drawing.Size(602, 284);
            this.listGardatixResult.TabIndex = 0;
            this.listGardatixResult.UseCompatibleStateImageBehavior = false;
            this.listGardatixResult.View = System.Windows.Forms.View.Details;
            this.listGardatixResult.DrawColumnHeader += new System.Windows.Forms.DrawListViewColumnHeaderEventHandler(this.listGardatixResult_DrawColumnHeader);
            this.listGardatixResult.DrawItem += new System.Windows.Forms.DrawListViewItemEventHandler(this.listGardatixResult_DrawItem);
            this.listGardatixResult.SelectedIndexChanged += new System.EventHandler(this.listGardatixResult_SelectedIndexChanged);
            this.listGardatixResult.DrawSubItem += new System.Windows.Forms.DrawListViewSubItemEventHandler(this.listGardatixResult_DrawSubItem);
            // 
            // hdrRegion
            // 
            this.hdrRegion.Name = "hdrRegion";
            this.hdrRegion.Text = "Region";
            this.hdrRegion.Width = 46;
            // 
            // hdrInventar
            // 
            this.hdrInventar.Name = "hdrInventar";
            this.hdrInventar.Text = "Inventar";
            this.hdrInventar.Width = 46;
            // 
            // hdrTimeBegin
            // 
            this.hdrTimeBegin.Name = "hdrTimeBegin";
            this.hdrTimeBegin.Text = "Time begin";
            this.hdrTimeBegin.Width = 58;
            // 
            // hdrTimeEnd
            // 
            this.hdrTimeEnd.Name = "hdrTimeEnd";
            this.hdrTimeEnd.Text = "Time End";
            this.hdrTimeEnd.Width = 63;
            // 
            // hdrDuration
            // 
            this.hdrDuration.Name = "hdrDuration";
            this.hdrDuration.Text = "Duration";
            // 
            // hdrDrivers
            // 
            this.hdrDrivers.Name = "hdrDrivers";
            this.hdrDrivers.Text = "Drivers";
            // 
            // hdrArea
            // 
            this.hdrArea.Name = "hdrArea";
            this.hdrArea.Text = "Area";
            // 
            // hdrNumGardatixLines
            // 
            this.hdrNumGardatixLines.Name = "hdrNumGardatixLines";
            this.hdrNumGardatixLines.Text = "Num gardatix lines";
            this.hdrNumGardatixLines.Width = 74;
            // 
            // hdrLineDelta
            // 
            this.hdrLineDelta.Name = "hdrLineDelta";
            this.hdrLineDelta.Text = "Inventar width";
            this.hdrLineDelta.Width = 58;
            // 
            // hdrExtraWork
            // 
            this.hdrExtraWork.Name = "hdrExtraWork";
            this.hdrExtraWork.Text = "Extra Work";
            this.hdrExtraWork.Width = 62;
            // 
            // btnValidNotValid
            // 
            this.btnValidNotValid.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.normal_button;
            this.btnValidNotValid.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnValidNotValid.Location = new System.Drawing.Point(165, 333);
            this.btnValidNotValid.Name = "btnValidNotValid";
            this.btnValidNotValid.Size = new System.Drawing.Size(168, 23);
            this.btnValidNotValid.TabIndex = 14;
            this.btnValidNotValid.Text = "Валидно/Невалидно";
            this.btnValidNotValid.UseVisualStyleBackColor = true;
            this.btnValidNotValid.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnDrawInTracker
            // 
            this.btnDrawInTracker.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.normal_button;
            this.btnDrawInTracker.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnDrawInTracker.Location = new System.Drawing.Point(12, 333);
            this.btnDrawInTracker.Name = "btnDrawInTracker";
            this.btnDrawInTracker.Size = new System.Drawing.Size(147, 23);
            this.btnDrawInTracker.TabIndex = 13;
            this.btnDrawInTracker.Text = "Начертай в смарттракер";
            this.btnDrawInTracker.UseVisualStyleBackColor = true;
            this.btnDrawInTracker.Click += new System.EventHandler(this.button2_Click);
            // 
            // uctlGardatixResultPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.GroupBox3);
            this.Name = "uctlGardatixResultPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.GroupBox3.ResumeLayout(false);
            this.GroupBox3.PerformLayout();
            this.GroupBox5.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		private System.ComponentModel.IContainer components = null;
	#endregion
		public uctlGardatixResultPage()
		{
			InitializeComponent();
            // An empty snapshot makes the first EnterForm compare unequal to a non-empty wizard
            // XML, so the first entry runs a full load.
            strLastReport = "";
            // VELMELIA is checked before VC, the same order the draw handlers use for their
            // colours.
            if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VELMELIA))
                this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VC))
                this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
			// Runs after InitializeComponent so the localized button texts replace the designer
			// texts.
			InitLanguage();
		}
        
		#region IWizardPage Members
        private XmlRepManager m_container;
		public void SetLoader(DataAnalysatorTestN.ReportDataLoader loader)
		{
            m_loader = loader;
		}

        /// <summary>
        /// Copy of the wizard XML text at the last full load; EnterForm compares against it to
        /// avoid reloading when nothing changed.
        /// </summary>
        string strLastReport;
		public string WizardPageHelp
		{
			get{return strWizardPageHelp;}
		}
        DataAnalysatorTestN.ReportDataLoader m_loader;
        /// <summary>
        /// Holds the analysed groups. It is set by a full FillList and read by every handler, so
        /// FillList(false) and the buttons depend on a full load having run first.
        /// </summary>
        DataAnalysatorTestN.GardatixManager gardatixManager;
        /// <summary>
        /// Only the loader is kept; report_list and reporType are not used by this page.
        /// </summary>
        public void InitForm(DataAnalysatorTestN.ReportDataLoader loader, object report_list, object reporType)
        {
            m_loader = loader;
        }

		/// <summary>
		/// Always returns VALIDATION_OK. Before that it writes each device id under dev_page as the
		/// id twice, separated by a space; LoadDevices reads back only the first token, so the ids
		/// survive the round trip.
		/// </summary>
		public ENextValidationType CheckValidation()
        {
            XmlNode xnListDevices = m_container.GetCleanPageTag("dev_page");
            foreach (string rfid in listDevices)
            {
                m_container.AddValue(xnListDevices, "device", rfid + " " + rfid);
            }

            return ENextValidationType.VALIDATION_OK;
		}

		public void SetXmlContainer(XmlDocument container)
		{
			// The explicit cast throws InvalidCastException if the document passed in is not an
			// XmlRepManager.
			m_container = (XmlRepManager)container;
		}
        #endregion
        
        public void EnterForm()
        {
            // A full reload happens only when the wizard XML differs from the text seen at the
            // last load; otherwise the list is left as it was.
            if (strLastReport != m_container.InnerXml)
            {
                strLastReport = m_container.InnerXml;
                FillList(true);
            }
        }

        /// <summary>
        /// With bLoadData true, devices, points and analysis are all reloaded. With false, only the
        /// list is rebuilt from the existing gardatixManager, so false needs an earlier true call.
        /// </summary>
        private void FillList(bool bLoadData)
        {
            if (bLoadData)
            {
                listDevices.Clear();
                LoadDevices(ref listDevices);

                // The begin and end strings are parsed with the current culture and converted to
                // UTC before becoming Unix timestamps, so the range does not depend on the local
                // offset.
                DateTime start_time = DateTime.Parse(m_container.GetValueFromNode("times_page", "begin"));
                DateTime end_time = DateTime.Parse(m_container.GetValueFromNode("times_page", "end"));

                gardatixManager = m_loader.CreateGardatixManager(
                    DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(start_time.ToUniversalTime()),
                    DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(end_time.ToUniversalTime()));

                // Split settings for the loading thread: per-RFID splitting and the agrarian
                // region type, plus one custom tag for each manual inventory record gathered
                // below.
                DataAnalysatorTestN.SplitParams sp = new DataAnalysatorTestN.SplitParams();
                sp.rfidSplit = true;
                sp.regionTypeAgrarianReport = true;

                gardatixManager = m_loader.GetGardatixManager();

                // Walks the manual inventory records from the first until
                // GetNextGardatixManualInventory returns null, turning each one into a tag holding
                // its time, device and inventory id.
                gardatixManager.Manager.FindFirstManualInventar();
                ObvaZo.ISTGardatixManualInventory manual_invenory;
                do
                {
                    manual_invenory = gardatixManager.Manager.GetNextGardatixManualInventory();
                    if (manual_invenory != null)
                    {
                        DataAnalysatorTestN.SplitParams.CustomTags ct = new DataAnalysatorTestN.SplitParams.CustomTags();
                        ct.nTime = manual_invenory.Time;
                        ct.nDevice = manual_invenory.DeviceID;
                        ct.nParams = manual_invenory.InventoryID;
                        sp.customTags.Add(ct);
                    }
                }
                while (manual_invenory != null);
                // Loads data for all devices over the range with these settings before regions are
                // loaded and analysis runs.
                LoadingThread.RunLoading(listDevices, start_time, end_time, m_loader, sp);

                // A true result from LoadRegionsInfo is reported with the load-failure message,
                // and the load then continues.
                if (m_loader.LoadRegionsInfo())
                    (new frmDlgMSG("", MsgBoxStyle.Critical, CommonMethods.GetCommonResourceString("frmGardatix_FailToLoadRgns"))).ShowDialog();

                // Analysis is cleared, run once per device and then finished. Device strings must
                // be integers: Int32.Parse throws on anything else, such as an empty first token
                // from LoadDevices.
                gardatixManager.Clear();
                foreach (string device in listDevices)
                {
                    int dev = Int32.Parse(device);
                    m_loader.AgrarianAnalyse(dev, gardatixManager);
                }
                gardatixManager.FinishAnalyse();
            }
            // Only the items are cleared. Date groups from an earlier fill remain and are matched
            // again by their header text below.
            listGardatixResult.Items.Clear();
            DataAnalysatorTestN.GeoContainer rgns = m_loader.RegionsInfo;
            // The regions hashtable is keyed by GeoID, the pair of id and type, and supplies the
            // region names.
            ReportHelper.LoadRegionsHashtable(rgns, null, false);
            System.Collections.Hashtable hash_regions = ReportHelper.GetRegions();
            for (int i = 0; i < gardatixManager.Manager.NumGardatixRegions; i++)
            {
                ObvaZo.STGardatixRegion ar = gardatixManager.Manager.GetGardatixRegion(i);
                for (int k = 0; k < ar.NumGardatixGroup; k++)
                {
                    
                    ObvaZo.STGardatixGroup ag = ar.GetGardatixGroup(k);
                    // Driver fuel is calculated for every group, including the ones filtered out
                    // below.
                    ag.CalculateAllDriverFuel(m_loader.MapDeviceConstructor);
                    // Groups with VALID_AREA_INCOMPLETE are never listed, whatever the checkbox
                    // says. With the checkbox cleared, any group with a user or system invalid
                    // reason is skipped as well.
                    if (ag.ValidReason != (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_AREA_INCOMPLETE)
                    {

                        if (!uctlGardatixResultPage_checkBox1.Checked)
                        {
                            if (ag.UserInvalidReason != 0 || ag.ValidReason != 0)
                                continue;
                        }
                        
                        DataAnalysatorTestN.GeoContainer.RegionColumnManager.GeoID gid;
                        gid.geoID = ar.GeoID;
                        gid.geoType = (DataAnalysatorTestN.GeoContainer.EGeoType)ar.GeoType;
                        // The region name stays empty when the region's id and type are not in the
                        // hashtable.
                        string regionName = "";
                        if (hash_regions.Contains(gid))
                            regionName = ((ReportHelper.RegionData)hash_regions[gid]).strName;
                        // Items are grouped by the local long date of the group start. The group
                        // header is that text, which ListViewGroup.ToString returns, and the
                        // search below compares against it.
                        string date = ReportDataLoader.ConvertFromUnixTimestamp(ag.TimeGroupBegin).ToLocalTime().ToLongDateString();
                        ListViewGroup group_listview = null;
                        foreach (ListViewGroup g in listGardatixResult.Groups)
                        {
                            if (date == g.ToString())
                            {
                                group_listview = g;
                                break;
                            }
                        }
                        // New date groups keep the list in ascending date order by parsing headers
                        // back: a group goes before the first, between two neighbours, or at the
                        // end. For example, with groups for 1 and 5 March, 3 March goes in at
                        // index 1, and 9 March finds no gap and is appended.
                        if (group_listview == null)
                        {
                            group_listview = new ListViewGroup(date);
                            bool bAdded = false;
                            DateTime dNow = DateTime.Parse(date);
                            if (listGardatixResult.Groups.Count == 0 ||
                                dNow < DateTime.Parse(listGardatixResult.Groups[0].ToString()))
                            {
                                listGardatixResult.Groups.Insert(0, group_listview);
                                bAdded = true;
                            }
                            if (!bAdded)
                            {
                                for (int i1 = 0; i1 < listGardatixResult.Groups.Count - 1; i1++)
                                {
                                    DateTime lowerGroup = DateTime.Parse(listGardatixResult.Groups[i1].ToString());
                                    DateTime upperGroup = DateTime.Parse(listGardatixResult.Groups[i1 + 1].ToString());
                                    if (lowerGroup < dNow && dNow < upperGroup)
                                    {
                                        listGardatixResult.Groups.Insert(i1 + 1, group_listview);
                                        bAdded = true;
                                        break;
                                    }
                                }
                            }
                            if (!bAdded)
                                listGardatixResult.Groups.Add(group_listview);
                        }

                        ListViewItem lvi = listGardatixResult.Items.Add(regionName);
                        lvi.Group = group_listview;
                        lvi.SubItems.Add(gardatixManager.GetGardatixTypeName(ref ag));
                        lvi.SubItems.Add(ReportDataLoader.ConvertFromUnixTimestamp(ag.TimeGroupBegin).ToLocalTime().ToLongTimeString());
                        lvi.SubItems.Add(ReportDataLoader.ConvertFromUnixTimestamp(ag.TimeGroupEnd).ToLocalTime().ToLongTimeString());
                        lvi.SubItems.Add(ReportDataLoader.GetStringPeriod(ag.TimeGroupEnd - ag.TimeGroupBegin));
                        string drivers_info = "";
                        for (int k1 = 0; k1 < ag.NumDrivers; k1++)
                        {
                            ObvaZo.STGardatixDriverInfo driver_info = ag.GetGardatixDriver(k1);
                            double dPers = driver_info.Percents;
                            drivers_info += ReportHelper.FormatDeviceMask(driver_info.DeviceID) + " - ";
                            string dName = m_loader.GetDriverNameByRFID(driver_info.DriverName,
                                ReportDataLoader.ConvertToUnixTimestamp(DateTime.Now));
                            if (dName.Length>1)
                                drivers_info += dName + " - ";
                            drivers_info = drivers_info + dPers + "%";
                            if (k1 < ag.NumDrivers - 1) drivers_info += "; ";
                        }
                        lvi.SubItems.Add(drivers_info);
                        // Area is shown divided by 1000 with two decimals, so 12345 shows as
                        // 12.35.
                        lvi.SubItems.Add((ag.Area / 1000.0).ToString("0.00"));
                        lvi.SubItems.Add(ag.NumGardatixLines.ToString());
                        lvi.SubItems.Add(ag.LinesDelta.ToString("0.00"));
                        // The yes text appears only when an extra-work record exists and its Valid
                        // equals 1.
                        ObvaZo.STGardatixExtraWork exWork = gardatixManager.Manager.GetGardatixExtraWork(ag);
                        if (exWork != null && exWork.Valid == 1)
                            lvi.SubItems.Add(CommonMethods.GetCommonResourceString("RefuelYes"));
                        else
                            lvi.SubItems.Add(CommonMethods.GetCommonResourceString("RefuelNo"));
                        // Every handler casts Tag back to STGardatixGroup, so every listed item must
                        // carry its group.
                        lvi.Tag = ag;
                    }
                }
            }
        }

		public void InitLanguage()
		{
            btnDrawInTracker.Text = CommonMethods.GetCommonResourceString("uctlGardatixResultPage_button2");
            btnValidNotValid.Text = CommonMethods.GetCommonResourceString("uctlGardatixResultPage_button3");
        }

        /// <summary>
        /// Adds the first space-separated token of each dev_page entry to the given list; the
        /// caller clears the list first.
        /// </summary>
        private void LoadDevices(ref List<string> listDevices)
        {
            List<string> devicesStrings = m_container.GetArraySubNodes("dev_page");
            foreach (string device in devicesStrings)
            {
                char[] delimiterChar = { ' ' };
                string[] devices = device.Split(delimiterChar);
                listDevices.Add(devices[0]);
            }
        }
        /// <summary>
        /// Writes a CSV of the selected items to the chosen file, deleting any existing file first.
        /// Each group's Dump methods are also given the same path.
        /// </summary>
        private void OnSaveOK(string strFilename)
        {
            System.IO.File.Delete(strFilename);
            System.IO.StreamWriter sw = new System.IO.StreamWriter(strFilename, false, System.Text.Encoding.UTF8);
            string sLine = "Region, GroupID, NumGardatixLines, Begin, End, Devices, LineDelta, Inventar, Area, DriversInfo, Valid";
            sw.WriteLine(sLine);
            foreach (ListViewItem lvi in listGardatixResult.SelectedItems)
            {
                ObvaZo.STGardatixGroup ag = (ObvaZo.STGardatixGroup)lvi.Tag;
                ag.DumpGardatixLines(strFilename);
                ag.DumpBoundingRect(strFilename);

                sLine = lvi.Text;
                sLine += ", " + ag.GroupID.ToString();
                sLine += ", " + ag.NumGardatixLines.ToString();
                sLine += ", " + ReportDataLoader.ConvertFromUnixTimestamp(ag.TimeGroupBegin).ToLocalTime().ToString();
                sLine += ", " + ReportDataLoader.ConvertFromUnixTimestamp(ag.TimeGroupEnd).ToLocalTime().ToString();
                // The Devices column is written empty, so the field count still matches the
                // 11-column header.
                sLine += ", ";

                // Replacing decimal commas with points stops cultures that use a comma separator
                // from splitting the number across two CSV fields.
                sLine += ", " + ag.LinesDelta.ToString().Replace(",", ".");
                sLine += ", " + gardatixManager.GetGardatixTypeName(ref ag);
                sLine += ", " + ag.Area.ToString().Replace(",", ".");
                string drivers_info = "";
                // Each driver adds name(device):percent%.. with no further separator.
                for (int k = 0; k < ag.NumDrivers; k++)
                {


                    ObvaZo.STGardatixDriverInfo driver_info = ag.GetGardatixDriver(k);

                    double dPers = driver_info.Percents;

                    int deviceID = driver_info.DeviceID;
                    drivers_info += driver_info.DriverName;
                    drivers_info = drivers_info + "(" + deviceID + "):" + dPers + "%.. ";

                }
                sLine += ", " + drivers_info;
                sLine += ", " + FormatInvalidText(ref ag);


                sw.WriteLine(sLine);
            }
            sw.Close();
        }
		/// <summary>
		/// With at least one row selected, opens the save dialog; OnSaveOK runs when FileOpenThread
		/// raises its save event.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if (this.listGardatixResult.SelectedItems.Count > 0)
			{
                    FileOpenThread f = FileOpenThread.SaveDialog(this.ParentForm);
                    f.OnSaveOK += new FileOpenThread.onSaveOK(OnSaveOK);
			}
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
            // Result codes: 0 succeeds silently, 1 means no connection, 2 means the connection
            // dropped, and any other value is reported as unknown.
            switch (DrawSelectedGroups())
            {
                case 0: break;
                case 1: MessageBox.Show("No connection available"); break;
                case 2: MessageBox.Show("Connection dropped"); break;
                default: MessageBox.Show("Unknown Error"); break;
            }
		}
        /// <summary>
        /// With more than one row selected, the first group is drawn with mode 1, the middle ones
        /// with mode 0 and the last with mode 2; a single row uses mode 3. For example, four rows
        /// give modes 1, 0, 0, 2. Drawing stops at the first nonzero result, which is returned; an
        /// empty selection returns 0 without drawing.
        /// </summary>
        private int DrawSelectedGroups()
        {
            int res = 0;
            ObvaZo.STGardatixGroup ag;
            if (this.listGardatixResult.SelectedItems.Count > 1)
            {
                ag = (ObvaZo.STGardatixGroup)this.listGardatixResult.SelectedItems[0].Tag;
                res = m_loader.DrawGardatixGroup(ag, 1);
                if (res != 0)
                    return res;
                for (int i = 1; i < this.listGardatixResult.SelectedItems.Count - 1; i++)
                {
                    ag = (ObvaZo.STGardatixGroup)this.listGardatixResult.SelectedItems[i].Tag;
                    res = m_loader.DrawGardatixGroup(ag, 0);
                    if (res != 0)
                        return res;
                }
                ag = (ObvaZo.STGardatixGroup)this.listGardatixResult.SelectedItems[this.listGardatixResult.SelectedItems.Count - 1].Tag;
                res = m_loader.DrawGardatixGroup(ag, 2);
                if (res != 0)
                    return res;
            }
            else
            {
                foreach (ListViewItem lvi in this.listGardatixResult.SelectedItems)
                {
                    ag = (ObvaZo.STGardatixGroup)lvi.Tag;
                    res = m_loader.DrawGardatixGroup(ag, 3);
                    if (res != 0)
                        return res;
                }
            }
            return res;
        }

        /// <summary>
        /// A positive user reason takes precedence over the system reason, and unknown system
        /// reasons give an empty string. This text fills the CSV Valid column.
        /// </summary>
        private string FormatInvalidText(ref STGardatixGroup ag)
        {
            if (ag.UserInvalidReason > 0)//invalidated by user
            {
                return "Invaldated by user";
            }
            else
                switch (ag.ValidReason)
                {
                    case 0:
                        return "Valid";
                    case (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_AREA_INCOMPLETE:
                        return "INVALID_AREA_INCOMPLETE";
                    case (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_NUM_GARDATIX_LINE:
                        return "INVALID_NUM_GARDATIX_LINE";
                    case (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_GARDATIX_LINE_DELTA:
                        return "INVALID_GARDATIX_LINE_DELTA";
                    case (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_4_LINE_OUTSIDE:
                        return "INVALID_4_LINE_OUTSIDE";
                    case (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID_2_LINE_EQUAL_ANGLE:
                        return "INVALID_2_LINE_EQUAL_ANGLE";
                    default:
                        return "";
                }
        }
        /// <summary>
        /// Only groups the system rates valid are passed to InvalidateGroup; the others are counted
        /// and reported in a single message. Each row is repainted, and then the button label is
        /// recomputed for the same selection.
        /// </summary>
        private void button3_Click(object sender, System.EventArgs e)
        {
            int nInvalidAlready = 0;
            foreach (ListViewItem lvi in this.listGardatixResult.SelectedItems)
            {
                ObvaZo.STGardatixGroup gr = (ObvaZo.STGardatixGroup)lvi.Tag;
                if (gr.ValidReason == 0)
                    gardatixManager.Manager.InvalidateGroup(gr);
                else
                    nInvalidAlready++;
                listGardatixResult.Invalidate(lvi.Bounds);
            }
            if (nInvalidAlready > 0)
            {
                MessageBox.Show(nInvalidAlready.ToString() + " Gardatix Groups are already invalid by system");
            }
            listGardatixResult_SelectedIndexChanged(sender, e);
        }

        /// <summary>
        /// Rebuilds the list from the existing analysis without reloading, so the invalid-groups
        /// filter takes effect.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            FillList(false);
        }

        /// <summary>
        /// Paints only the selection background, in a colour chosen by privilege as for the header.
        /// Unselected rows get nothing here, and the text is left to DrawSubItem.
        /// </summary>
        private void listGardatixResult_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawDefault = false;
            if ((e.State & ListViewItemStates.Selected) != 0)
            {
                Color selectedColor = ColorTranslator.FromHtml("#CCE4FE");
                if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VELMELIA))
                    selectedColor = ColorTranslator.FromHtml("#EEEEF4");
                else if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VC))
                    selectedColor = ColorTranslator.FromHtml("#F2F2F2");
                e.Graphics.FillRectangle(new SolidBrush(selectedColor), e.Bounds);
            }
        }

        private void listGardatixResult_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            ObvaZo.STGardatixGroup ag = (ObvaZo.STGardatixGroup)e.Item.Tag;
            e.DrawDefault = false;
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            System.Drawing.SizeF size = e.Graphics.MeasureString(e.SubItem.Text, this.listGardatixResult.Font);
            string strText = e.SubItem.Text;
            System.Drawing.SizeF sizeSuff;
            // Text wider than the cell loses one character at a time until it fits together with
            // "..." or only one character is left. "..." is added only if the result is strictly
            // narrower than the cell, and a cell too narrow for "..." alone shows nothing.
            if (size.Width > e.Bounds.Width)
            {
                sizeSuff = e.Graphics.MeasureString("...", this.listGardatixResult.Font);
                if (sizeSuff.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        sizeSuff = e.Graphics.MeasureString(strText + "...", this.listGardatixResult.Font);
                    }
                    while (sizeSuff.Width > e.Bounds.Width && strText.Length > 1);
                    if (sizeSuff.Width < e.Bounds.Width)
                        strText = strText + "...";
                }
            }
            Color c = e.Item.ForeColor;

            // Any user or system invalid reason draws the text in red, with a line across the
            // middle of the cell.
            if (ag.UserInvalidReason != (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID ||
                ag.ValidReason != (int)DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID )
            {
                c = Color.Red;
                Pen p = new Pen(c);
                e.Graphics.DrawLine(p, e.Bounds.X, e.Bounds.Y + e.Bounds.Height / 2, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height / 2);
            }
            e.Graphics.DrawString(strText, listGardatixResult.Font, new SolidBrush(c), e.Bounds, sf);
        }

        private void listGardatixResult_DrawColumnHeader(object sender, DrawListViewColumnHeaderEventArgs e)
        {
            // Fills the cell minus its last pixel row and column with the privilege colour, draws
            // black right and bottom lines, and centres the header text, truncated the same way as
            // in DrawSubItem.
            e.DrawDefault = false;
            Color panelColor = ColorTranslator.FromHtml("#CCE4FE");
            if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VELMELIA))
                panelColor = ColorTranslator.FromHtml("#EEEEF4");
            else if (ReportHelper.TestPrivilege((long)PrivilegeType.PRIVILEGE_VC))
                panelColor = ColorTranslator.FromHtml("#F2F2F2");
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(panelColor);
            e.Graphics.FillRectangle(brush, e.Bounds.X, e.Bounds.Y, e.Bounds.Width - 1, e.Bounds.Height - 1);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height);
            e.Graphics.DrawLine(System.Drawing.Pens.Black, e.Bounds.X + e.Bounds.Width - 1 - this.Bounds.Width, e.Bounds.Y + e.Bounds.Height - 1, e.Bounds.X + e.Bounds.Width - 1, e.Bounds.Y + e.Bounds.Height - 1);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;

            System.Drawing.SizeF size = e.Graphics.MeasureString(e.Header.Text, this.listGardatixResult.Font);
            string strText = e.Header.Text;
            System.Drawing.SizeF sizeSuff;
            if (size.Width > e.Bounds.Width)
            {
                sizeSuff = e.Graphics.MeasureString("...", this.listGardatixResult.Font);
                if (sizeSuff.Width > e.Bounds.Width)
                {
                    strText = "";
                }
                else
                {
                    do
                    {
                        strText = strText.Substring(0, strText.Length - 1);
                        sizeSuff = e.Graphics.MeasureString(strText + "...", this.listGardatixResult.Font);
                    }
                    while (sizeSuff.Width > e.Bounds.Width && strText.Length > 1);
                    if (sizeSuff.Width < e.Bounds.Width)
                        strText = strText + "...";
                }
            }

            e.Graphics.DrawString(strText, listGardatixResult.Font, Brushes.Black, e.Bounds, sf);
        }

        private void button_estaklama_Click(object sender, EventArgs e)
        {

            // Only the first selected group is used. A new extra-work record is created when the
            // group has none.
            if (listGardatixResult.SelectedItems.Count < 1)
            {
                frmDlgMSG _frmDlgMSG = new frmDlgMSG("", MsgBoxStyle.Exclamation,
                    CommonMethods.GetCommonResourceString("frmGardatixSettings_SelectRegion"));
                _frmDlgMSG.ShowDialog();
                return;
            }
            else
            {
                ObvaZo.STGardatixGroup ag;
                ag = (ObvaZo.STGardatixGroup)this.listGardatixResult.SelectedItems[0].Tag;

                ObvaZo.STGardatixExtraWork agwork = gardatixManager.Manager.GetGardatixExtraWork(ag);


                if (agwork == null)
                    agwork = new STGardatixExtraWorkClass();

                frmGardatixSettings frm = new frmGardatixSettings();
                frm.StartPosition = FormStartPosition.CenterScreen;
                frm.aew = agwork;
                frm.loader = this.m_loader;
                frm.devices = listDevices;
                // The object given to the form is the one stored for the group on OK; the list is
                // then rebuilt so the Extra Work column updates.
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    gardatixManager.Manager.SetGardatixExtraWork(ag, agwork);

                    FillList(false);
                }
            }
        }

        /// <summary>
        /// Only groups with no system reason count: a user reason of VALID marks a group valid, and
        /// any other value marks it invalid. All valid gives the make-invalid label, all invalid
        /// gives make-valid, and a mix or none gives the generic label; for example, selecting only
        /// system-invalid rows gives the generic label.
        /// </summary>
        private void listGardatixResult_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool bHasInvalid = false;
            bool bHasValid = false;

            foreach (ListViewItem lvi in this.listGardatixResult.SelectedItems)
            {
                ObvaZo.STGardatixGroup ag = (ObvaZo.STGardatixGroup)lvi.Tag;
                if (ag.ValidReason == 0)
                {
                    if ((DataAnalysatorTestN.GardatixConstants.EValidateReason)ag.UserInvalidReason == DataAnalysatorTestN.GardatixConstants.EValidateReason.VALID)
                        bHasValid = true;
                    else
                    {
                        bHasInvalid = true;
                    }
                }
            }
            if (bHasValid && !bHasInvalid)
            {
                //set to "make invalid"
                btnValidNotValid.Text = CommonMethods.GetCommonResourceString("uctlGardatixResultPage_button3_Invalid");
            }
            else if (!bHasValid && bHasInvalid)
            {
                //set to "make valid"
                btnValidNotValid.Text = CommonMethods.GetCommonResourceString("uctlGardatixResultPage_button3_Valid");
            }
            else
            {
                //set to generic - "validate/invalidate"
                btnValidNotValid.Text = CommonMethods.GetCommonResourceString("frmWizard_btnValidNotValid");
            }
        }

        

	}
}

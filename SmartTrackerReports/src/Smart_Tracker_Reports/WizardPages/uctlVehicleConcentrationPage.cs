/*
 * Collects the three criteria for a vehicle concentration report: the minimum number of vehicles,
 * a radius in meters and a minimum stay in minutes. SetXmlContainer supplies the XmlRepManager
 * document that the page reads and writes. EnterForm fills the boxes with defaults and any saved
 * values, and counts the "dev_page" nodes to set the upper bound for the vehicle count.
 * CheckValidation range-checks the boxes and returns VALIDATION_STAY at the first failure. Once
 * all checks pass, it writes the values and the report name into the document. SetXmlContainer and
 * EnterForm should run before CheckValidation, or the checks use an empty private document and a
 * bound of 0.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

using DataAnalysatorTestN;
using STmodConstants;
using static Smart_Tracker_Reports.STConstants;
using STReportIntrfc;

namespace Smart_Tracker_Reports.WizardPages
{
    /// <summary>
    /// Summary description for uctlVehicleConcentrationPage.
    /// </summary>
    public class uctlVehicleConcentrationPage : System.Windows.Forms.UserControl, IWizardPage
    {
        private System.Windows.Forms.GroupBox groupVehicleConcentration;
        private System.Windows.Forms.Label lblMinStop;
        private System.Windows.Forms.Label lblMinRadius;
        private System.Windows.Forms.Label lblMinConcentrateVehicle;
        private System.Windows.Forms.Label lblMeters;
        /// <summary>
        /// Only these three text boxes hold user input. The labels next to them are fixed text set
        /// in InitializeComponent.
        /// </summary>
        private System.Windows.Forms.TextBox textMinutes;
        private System.Windows.Forms.TextBox textMeters;
        private System.Windows.Forms.TextBox textDevCount;
        private System.Windows.Forms.Label lblMinutes;

        /// <summary>
        /// When disposing is true, this disposes the designer container if one exists. The base
        /// Dispose runs in both cases.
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

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupVehicleConcentration = new System.Windows.Forms.GroupBox();
            this.lblMinutes = new System.Windows.Forms.Label();
            this.lblMeters = new System.Windows.Forms.Label();
            this.textMinutes = new System.Windows.Forms.TextBox();
            this.textMeters = new System.Windows.Forms.TextBox();
            this.textDevCount = new System.Windows.Forms.TextBox();
            this.lblMinStop = new System.Windows.Forms.Label();
            this.lblMinRadius = new System.Windows.Forms.Label();
            this.lblMinConcentrateVehicle = new System.Windows.Forms.Label();
            this.groupVehicleConcentration.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupVehicleConcentration
            // 
            this.groupVehicleConcentration.BackColor = System.Drawing.Color.Transparent;
            this.groupVehicleConcentration.Controls.Add(this.lblMinutes);
            this.groupVehicleConcentration.Controls.Add(this.lblMeters);
            this.groupVehicleConcentration.Controls.Add(this.textMinutes);
            this.groupVehicleConcentration.Controls.Add(this.textMeters);
            this.groupVehicleConcentration.Controls.Add(this.textDevCount);
            this.groupVehicleConcentration.Controls.Add(this.lblMinStop);
            this.groupVehicleConcentration.Controls.Add(this.lblMinRadius);
            this.groupVehicleConcentration.Controls.Add(this.lblMinConcentrateVehicle);
            this.groupVehicleConcentration.Location = new System.Drawing.Point(13, 13);
            this.groupVehicleConcentration.Name = "groupVehicleConcentration";
            this.groupVehicleConcentration.Size = new System.Drawing.Size(604, 130);
            this.groupVehicleConcentration.TabIndex = 0;
            this.groupVehicleConcentration.TabStop = false;
            this.groupVehicleConcentration.Text = "Критерии за събирането";
            // 
            // lblMinutes
            // 
            this.lblMinutes.AutoSize = true;
            this.lblMinutes.Location = new System.Drawing.Point(297, 99);
            this.lblMinutes.Name = "lblMinutes";
            this.lblMinutes.Size = new System.Drawing.Size(43, 13);
            this.lblMinutes.TabIndex = 7;
            this.lblMinutes.Text = "минути";
            // 
            // lblMeters
            // 
            this.lblMeters.AutoSize = true;
            this.lblMeters.Location = new System.Drawing.Point(296, 63);
            this.lblMeters.Name = "lblMeters";
            this.lblMeters.Size = new System.Drawing.Size(38, 13);
            this.lblMeters.TabIndex = 6;
            this.lblMeters.Text = "метра";
            // 
            // textMinutes
            // 
            this.textMinutes.Location = new System.Drawing.Point(235, 96);
            this.textMinutes.Name = "textMinutes";
            this.textMinutes.Size = new System.Drawing.Size(55, 20);
            this.textMinutes.TabIndex = 5;
            // 
            // textMeters
            // 
            this.textMeters.Location = new System.Drawing.Point(235, 63);
            this.textMeters.Name = "textMeters";
            this.textMeters.Size = new System.Drawing.Size(55, 20);
            this.textMeters.TabIndex = 4;
            // 
            // textDevCount
            // 
            this.textDevCount.Location = new System.Drawing.Point(235, 30);
            this.textDevCount.Name = "textDevCount";
            this.textDevCount.Size = new System.Drawing.Size(55, 20);
            this.textDevCount.TabIndex = 3;
            // 
            // lblMinStop
            // 
            this.lblMinStop.Location = new System.Drawing.Point(12, 96);
            this.lblMinStop.Name = "lblMinStop";
            this.lblMinStop.Size = new System.Drawing.Size(214, 16);
            this.lblMinStop.TabIndex = 2;
            this.lblMinStop.Text = "Минимален престой";
            this.lblMinStop.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinRadius
            // 
            this.lblMinRadius.Location = new System.Drawing.Point(9, 63);
            this.lblMinRadius.Name = "lblMinRadius";
            this.lblMinRadius.Size = new System.Drawing.Size(217, 13);
            this.lblMinRadius.TabIndex = 1;
            this.lblMinRadius.Text = "Минимален радиус";
            this.lblMinRadius.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMinConcentrateVehicle
            // 
            this.lblMinConcentrateVehicle.Location = new System.Drawing.Point(6, 30);
            this.lblMinConcentrateVehicle.Name = "lblMinConcentrateVehicle";
            this.lblMinConcentrateVehicle.Size = new System.Drawing.Size(220, 20);
            this.lblMinConcentrateVehicle.TabIndex = 0;
            this.lblMinConcentrateVehicle.Text = "Минимален брой събрани автомобили";
            this.lblMinConcentrateVehicle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // uctlVehicleConcentrationPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21;
            this.Controls.Add(this.groupVehicleConcentration);
            this.Name = "uctlVehicleConcentrationPage";
            this.Size = new System.Drawing.Size(632, 438);
            this.groupVehicleConcentration.ResumeLayout(false);
            this.groupVehicleConcentration.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion


        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This starts as a fresh, empty XmlRepManager, so the page's methods work before
        /// SetXmlContainer is called. Until then, reads find nothing and writes stay in this
        /// private document.
        /// </summary>
        private STmodConstants.XmlRepManager m_container = new STmodConstants.XmlRepManager();
       
        /// <summary>
        /// This is the upper bound for the vehicle count in CheckValidation. EnterForm sets it, and
        /// DevicesCount exposes it read-only.
        /// </summary>
        private int m_nDevicesCount = 0;
        public int DevicesCount { get { return m_nDevicesCount; } }
        public uctlVehicleConcentrationPage()
        {
            //This call is required by the Windows.Forms Designer.
            InitializeComponent();
            // Only the first matching privilege takes effect. With neither, the background set in
            // InitializeComponent stays.
            if (ReportHelper.TestPrivilege((Int64)0x100000000)) this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VELMELIA;
            else if (ReportHelper.TestPrivilege((Int64)0x20000000000)) this.BackgroundImage = global::Smart_Tracker_Reports.Properties.Resources.BackGround_21_VC;
        }
       

        /// <summary>
        /// WizardPageHelp returns this help topic name. Nothing in this class changes it.
        /// </summary>
        private string strWizardPageHelp = "mainscreen.htm";
        public string WizardPageHelp { get { return strWizardPageHelp; } }



        /// <summary>
        /// The loader, report list and report type are ignored; this page needs no setup from them.
        /// </summary>
        public void InitForm(ReportDataLoader loader, Object report_list, Object reporType)
        {
        }


        /// <summary>
        /// The boxes are checked in a fixed order: vehicle count, then meters, then minutes. Only
        /// the first failure shows a dialog. For example, with 5 device pages, a count of "7" shows
        /// the general message with "5" filled in. A count of "3" with 2 device pages shows the
        /// "equal" message. A count of "abc" parses to 0 and shows the general message.
        /// </summary>
        public ENextValidationType CheckValidation()
        {
            int num = 0;
            bool bRes = int.TryParse(textDevCount.Text, out num);
            // TryParse leaves num at 0 when the text is not a number, so unparsable input always
            // gets the general message below. The count must lie between 3 and the number of
            // device pages, both ends included.
            if (!bRes || num<3 || num>m_nDevicesCount)
            {
                // An entry of exactly 3 can only fail here when fewer than 3 device pages exist.
                // That case gets its own message.
                if (num != 3)
                {
                    string strMSG = CommonMethods.GetCommonResourceString("ID_STR_WRONG_DEV_COUNT_MSG");
                    // The "|S1" placeholder becomes the number of device pages, e.g. "5".
                    strMSG = strMSG.Replace("|S1", m_nDevicesCount.ToString());
                    frmDlgMSG dlgMsg = new frmDlgMSG("", MsgBoxStyle.Information, strMSG);
                    dlgMsg.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
                else
                {
                    string strMSG = CommonMethods.GetCommonResourceString("ID_STR_WRONG_DEV_COUNT_EQUAL_MSG");
                    strMSG = strMSG.Replace("|S1", m_nDevicesCount.ToString());
                    frmDlgMSG dlgMsg = new frmDlgMSG("", MsgBoxStyle.Information, strMSG);
                    dlgMsg.ShowDialog();
                    return ENextValidationType.VALIDATION_STAY;
                }
            }

            // num is reused for each parse, so the earlier vehicle count does not affect this
            // check.
            bRes = int.TryParse(textMeters.Text, out num);
            // The radius must be 20 to 500 meters, inclusive.
            if (!bRes || num < 20 || num > 500)
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("ID_STR_WRONG_METERS_MSG"));
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            bRes = int.TryParse(textMinutes.Text, out num);
            // The stay must be 10 to 240 minutes, inclusive.
            if (!bRes || num < 10 || num > 240)
            {
                frmDlgMSG dlgMsg = new frmDlgMSG("", MsgBoxStyle.Information, CommonMethods.GetCommonResourceString("ID_STR_WRONG_MINUTES_MSG"));
                dlgMsg.ShowDialog();
                return ENextValidationType.VALIDATION_STAY;
            }

            // Nothing is written unless all three checks pass. The box text is stored as typed,
            // not the parsed number.
            XmlNode page_node = m_container.GetCleanPageTag("vehicle_concentration");
            m_container.AddValue(page_node, "devices_count", textDevCount.Text);
            m_container.AddValue(page_node, "minutes", textMinutes.Text);
            m_container.AddValue(page_node, "meters", textMeters.Text);

            // A second tag names the report to run. It is written only after the criteria tag has
            // been filled.
            XmlNode repPage_node = m_container.GetCleanPageTag("rep_page");
            m_container.AddValue(repPage_node, "rpt", "VehicleConcentrationRpt");

            return ENextValidationType.VALIDATION_OK;
        }

        public void SetXmlContainer(XmlDocument container)
        {
            // The cast throws InvalidCastException unless the document passed in is an
            // XmlRepManager.
            m_container = (XmlRepManager)container;
        }




        /// <summary>
        /// Defaults go only into empty boxes, so text left from an earlier visit is kept on
        /// re-entry unless a saved value replaces it.
        /// </summary>
        public void EnterForm()
        {
            if ("" == textDevCount.Text)
                textDevCount.Text = "3";
            if ("" == textMinutes.Text)
                textMinutes.Text = "20";
            if ("" == textMeters.Text)
                textMeters.Text = "50";

            // Saved values override the defaults set above. A null result means nothing is saved
            // yet, so the default or the current text stays.
            String strDeCount = m_container.GetValueFromNode("vehicle_concentration", "devices_count");
            String strMinutes = m_container.GetValueFromNode("vehicle_concentration", "minutes");
            String strMeters = m_container.GetValueFromNode("vehicle_concentration", "meters");

            if (null != strDeCount)
                textDevCount.Text = strDeCount;
            if (null != strMinutes)
                textMinutes.Text = strMinutes;
            if (null != strMeters)
                textMeters.Text = strMeters;

            // The upper bound for the vehicle count is refreshed each time the page is entered.
            // Until EnterForm runs it stays 0, so every count fails validation.
            List<String> arrDevicePages = m_container.GetArraySubNodes("dev_page");
            // For example, three "dev_page" sub-nodes give a bound of 3. Then "3" is the only
            // vehicle count that passes validation.
            m_nDevicesCount = arrDevicePages.Count;
        }
    }
}

/*
 * Drives the combined-alert and autopark report plug-ins end to end against one fixture file and
 * checks both the XML rows they write and the text of their export. Run builds a loader over a
 * two-day window, sets the static ReportHelper.DBName, loads the devices and analyses device 101.
 * It then creates the plug-in's STReportManager from the assembly of the given name and lets a
 * category callback fill the plug-in's own lists before MakeReportFiles. RunAlerts and RunAutopark
 * differ only in that callback. Each test reads the single generated XML back and asserts on its
 * action and total nodes, with Local and Unix building the expected dates in the machine's time
 * zone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using DataAnalysatorTestN;
using Microsoft.Win32;
using STmodConstants;
using STReportIntrfc;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The combined-alert (reportType 10) and autopark (16) report plug-ins, each driven as ReportMethods.Run_Report
    /// drives it, over two days of one vehicle split by day (data/Alerts.xml; UTC). Alerts: Speeding 08:00-08:10 and
    /// 09:00-09:05, Idling 10:00-10:20, Door open 22:00 to 01:00 the next day; on 5 March the card of Georgi Dimitrov
    /// at 00:30 and Idling from 12:00, still open at the period's end.
    /// </summary>
    public class AlertReportsTests
    {
        /// <summary>
        /// Midnight UTC on 4 March, held as local time. Every conversion to Unix seconds goes back
        /// through ToUniversalTime, so From to From.AddDays(2) covers exactly the two UTC days of
        /// the fixture whatever the machine's zone.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>Makes the plug-in's XML file with the category's extra values set, then loads it into the report and exports it.</summary>
        private static XmlDocument Run(string strRpt, Action<IRPTGeneric> setCategory, out string strExported)
        {
            // A new GUID-named folder per call keeps one test's generated XML and export apart
            // from any other run. The trailing separator is needed because the export path below
            // is joined by plain string concatenation.
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Alerts.xml");
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "Alerts";  // as the start sets it: the report folder holds the signatures
            // The window is passed as the Unix seconds of its UTC ends, the same two days the
            // device is analysed over. The device handed to the report is read afterwards from
            // loader.StDeviceGroupInfo.
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(2).ToUniversalTime()));
            loader.AnalyseDevice(101, From, From.AddDays(2));

            // The manager type is always named after its assembly plus ".STReportManager". If no
            // such type exists, CreateInstance returns null, the cast keeps null, and the first
            // property set then throws.
            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = From;
            rpt.DateTo = From.AddDays(2);
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(101);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 1;
            rpt.ReportGeneretationDir = strFolder;
            // The callback runs after the common settings and before MakeReportFiles, so the
            // plug-in's alert or notification lists are already filled when it builds its files.
            setCategory(rpt);
            // MakeReportFiles takes the loader by ref as object, so it has to pass through a local
            // of that type.
            object oLoader = loader;
            rpt.MakeReportFiles(ref oLoader);

            // Exactly one file is expected. The loop checks that its key starts with the plug-in
            // name and an underscore, and keeps its value, the path of the XML.
            Assert.Equal(1, rpt.ReportFiles.Count);
            string strXml = null;
            foreach (DictionaryEntry file in rpt.ReportFiles)
            {
                Assert.StartsWith(strRpt + "_", (string)file.Key);
                strXml = (string)file.Value;
            }
            // Loading and exporting the XML checks that the report layout accepts the data. The
            // export is read as plain text so that a test can look for a value in it.
            rpt.LoadReport(strXml, "footer");
            rpt.ExportReport(strFolder, strFolder + "export.pdf", ICOMExportFormatType.eIcomPortableDocFormat);
            strExported = File.ReadAllText(strFolder + "export.pdf");

            XmlDocument doc = new XmlDocument();
            doc.Load(strXml);
            return doc;
        }

        private static XmlDocument RunAlerts(string strRpt, out string strExported)
        {
            // Alert ids 1, 2 and 3 are chosen; the summary assertions below show they are
            // Speeding, Idling and Door open, in that order.
            return Run(strRpt, rpt => ((IRPTAlerts)rpt).ListAlerts.AddRange(new[] { 1, 2, 3 }), out strExported);
        }

        private static XmlDocument RunAutopark(string strRpt, out string strExported)
        {
            // Notification types 1 and 2 are chosen, and box 101 is the only box listed.
            return Run(strRpt, rpt =>
            {
                ((IRPTFleetNotifications)rpt).ListFleetNotificationTypes.AddRange(new[] { 1, 2 });
                ((IRPTBoxIDs)rpt).ListBoxIDs.Add(101);
            }, out strExported);
        }

        /// <summary>
        /// The local-time string of a whole UTC hour in March 2024, as the reports write dates. For
        /// example, Local(4, 22) is the start of Door open.
        /// </summary>
        private static string Local(int nDay, int nHour)
        {
            return new DateTime(2024, 3, nDay, nHour, 0, 0, DateTimeKind.Utc).ToLocalTime().ToString();
        }

        /// <summary>
        /// The Unix seconds of midnight UTC of a March day. This is the value a row's period holds
        /// to name its day, so Unix(5) marks rows that belong to 5 March.
        /// </summary>
        private static string Unix(int nDay)
        {
            return ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, nDay, 0, 0, 0, DateTimeKind.Utc)).ToString();
        }

        [Fact]
        public void CombinedAlertsPairsStartsWithEndsAndClosesTheOpenOnesAtThePeriodEnd()
        {
            string strExported;
            XmlDocument doc = RunAlerts("CombinedAlertsRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            // The five rows are the two Speeding alerts, the Idling of 10:00, Door open, and the
            // Idling still open on 5 March.
            Assert.Equal(5, rows.Count);
            Assert.Equal(Local(4, 8), rows[0]["dt_date_start"].InnerText);
            Assert.Equal(new DateTime(2024, 3, 4, 8, 10, 0, DateTimeKind.Utc).ToLocalTime().ToString(), rows[0]["dt_date_end"].InnerText);
            Assert.Equal("Speed 96", rows[0]["alarm_text_start"].InnerText);
            Assert.Equal("Speed 78", rows[0]["alarm_text_end"].InnerText);
            Assert.Equal(Unix(4), rows[0]["period"].InnerText);
            // An alert across the day change belongs to the day it ends in.
            Assert.Equal("Door open", rows[3]["alarm_name"].InnerText);
            Assert.Equal(Local(4, 22), rows[3]["dt_date_start"].InnerText);
            Assert.Equal(Local(5, 1), rows[3]["dt_date_end"].InnerText);
            Assert.Equal(Unix(5), rows[3]["period"].InnerText);
            // Still open at the period's end: not finished, ends where it started.
            Assert.Equal("Idling", rows[4]["alarm_name"].InnerText);
            Assert.Equal(Local(5, 12), rows[4]["dt_date_end"].InnerText);
            Assert.Equal("", rows[4]["region_end"].InnerText);
            // Two totals for a period of two days.
            Assert.Equal(2, doc.SelectNodes("//total").Count);
            // The export carries text the XML rows are not checked for here, the end alarm text
            // Door closed.
            Assert.Contains("Door closed", strExported);
        }

        [Fact]
        public void CombinedAlertsSummaryCountsActivationsAndViolationTimeToThePeriodEnd()
        {
            string strExported;
            XmlDocument doc = RunAlerts("CombinedAlertsSummaryRpt", out strExported);
            Dictionary<string, XmlNode> rows = new Dictionary<string, XmlNode>();
            foreach (XmlNode row in doc.SelectNodes("//action"))
                rows.Add(row["period"].InnerText + "/" + row["alert_id"].InnerText, row);
            Assert.Equal(5, rows.Count);
            // Speeding on 4 March has two starts, and 600 s plus 300 s gives 900.
            Assert.Equal("2", rows[Unix(4) + "/1"]["activations_count"].InnerText);
            Assert.Equal("900", rows[Unix(4) + "/1"]["violation_time"].InnerText);
            // Open at the day change: counted to it, then from it when it ends.
            Assert.Equal("7200", rows[Unix(4) + "/3"]["violation_time"].InnerText);
            // 22:00 to the day change is 2 h, 7200 s, counted on 4 March; the day change to 01:00
            // is 1 h, 3600 s, counted on 5 March.
            Assert.Equal("3600", rows[Unix(5) + "/3"]["violation_time"].InnerText);
            // Open at the period's end: counted to it.
            Assert.Equal("1", rows[Unix(5) + "/2"]["activations_count"].InnerText);
            // From 12:00 on 5 March to the period's end at the next midnight is 12 h, 43200 s.
            Assert.Equal("43200", rows[Unix(5) + "/2"]["violation_time"].InnerText);
            Assert.Equal("Trucks", rows[Unix(4) + "/1"]["strGroup"].InnerText);
            XmlNodeList totals = doc.SelectNodes("//total");
            Assert.Equal(5, totals.Count);
            Assert.Equal("Speed > 80 km/h", totals[0]["strAlertCriterions"].InnerText);
            Assert.Contains("43200", strExported);
        }

        [Fact]
        public void CombinedAlertViolationGivesEachViolationItsDurationAndDriver()
        {
            string strExported;
            XmlDocument doc = RunAlerts("CombinedAlertViolationRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(6, rows.Count);
            Assert.Equal("00:10:00", rows[0]["strDuration"].InnerText);
            Assert.Equal("Ivan Petrov", rows[0]["strDriver"].InnerText);
            Assert.Equal("02:00:00", rows[3]["strDuration"].InnerText);
            Assert.Equal("03:00:00", rows[4]["strDuration"].InnerText);
            // The card read on 5 March names the driver from then on.
            Assert.Equal("Georgi Dimitrov", rows[4]["strDriver"].InnerText);
            // The Idling still open on 5 March runs the same 12 hours as in the summary.
            Assert.Equal("12:00:00", rows[5]["strDuration"].InnerText);
            Assert.Equal(2, doc.SelectNodes("//total").Count);
            Assert.Contains("Georgi Dimitrov", strExported);
        }

        [Fact]
        public void ThreeAlertsSummaryCountsTheStartsOfEachChosenAlertPerPeriod()
        {
            string strExported;
            XmlDocument doc = RunAlerts("ThreeAlertsSummaryRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            // There is one row per day, and each column counts the starts of the first, second and
            // third chosen alert.
            Assert.Equal(2, rows.Count);
            Assert.Equal(new[] { "2", "1", "1" }, new[] { rows[0]["activations_count_one"].InnerText,
                rows[0]["activations_count_two"].InnerText, rows[0]["activations_count_three"].InnerText });
            // On 5 March only the Idling at 12:00 starts; Door open started on 4 March and is
            // counted there.
            Assert.Equal(new[] { "0", "1", "0" }, new[] { rows[1]["activations_count_one"].InnerText,
                rows[1]["activations_count_two"].InnerText, rows[1]["activations_count_three"].InnerText });
            XmlNode total = doc.SelectSingleNode("//total");
            Assert.Equal("Door open", total["strAlert3Name"].InnerText);
            Assert.Contains("Idling", strExported);
        }

        [Fact]
        public void AutoparkCurrentEventsGivesWhatRemainsOfEachOpenNotificationAtThePeriodEnd()
        {
            string strExported;
            XmlDocument doc = RunAutopark("AutoparkCurrentEventsRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(3, rows.Count);
            // Listed inactive, warning, active. Date: the days until it activates.
            int nDays = (new DateTime(2037, 12, 31, 0, 0, 0, DateTimeKind.Utc) - DateTime.UtcNow).Days;
            // The day count is followed by a space in strRemaining.
            Assert.Equal(nDays + " ", rows[0]["strRemaining"].InnerText);
            Assert.Equal("Insurance", rows[0]["strTypeName"].InnerText);
            // Mileage: 100000 + 15000 km less the odometer's 112500 km.
            Assert.Equal("2500", rows[1]["strRemaining"].InnerText);
            // Engine hours: 2000 h + 500 h less the counter's 2497 h 30 min.
            Assert.Equal("2 30", rows[2]["strRemaining"].InnerText);
            Assert.Contains("Engine service", strExported);
        }

        [Fact]
        public void AutoparkCurrentEventsListsOnlyTheStatusItsSettingsChose()
        {
            // The settings form writes the value; a key left without it would read as status 0.
            const string strKey = @"Software\NorvoRo\Settings\Reports\AutoparkCurrentEvents";
            // Whether the key existed decides the clean-up: a key made here is deleted, and
            // otherwise the earlier value is written back.
            bool bNew = Registry.CurrentUser.OpenSubKey(strKey) == null;
            RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey);
            object objOld = key.GetValue("nEventType");
            // The value is set as an integer 2; with it only the Engine service notification is
            // expected.
            key.SetValue("nEventType", 2);
            try
            {
                string strExported;
                XmlNodeList rows = RunAutopark("AutoparkCurrentEventsRpt", out strExported).SelectNodes("//action");
                Assert.Equal(1, rows.Count);
                Assert.Equal("Engine service", rows[0]["strName"].InnerText);
            }
            finally
            {
                if (bNew)
                    Registry.CurrentUser.DeleteSubKey(strKey, false);
                else
                    key.SetValue("nEventType", objOld);
            }
        }

        [Fact]
        public void AutoparkDoneEventsListsTheNotificationsDoneInThePeriodWithTheirInvoices()
        {
            string strExported;
            XmlDocument doc = RunAutopark("AutoparkDoneEventsRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            // Two notifications were done within the two days, each carrying its invoice fields.
            Assert.Equal(2, rows.Count);
            Assert.Equal("Oil and filters", rows[0]["strName"].InnerText);
            // strWarning holds the local-time string of 16:30 UTC on 4 March.
            Assert.Equal(new DateTime(2024, 3, 4, 16, 30, 0, DateTimeKind.Utc).ToLocalTime().ToString(), rows[0]["strWarning"].InnerText);
            // Expected decimals go through ToString, so the comparison follows the current
            // culture's separator just as the report's own output does.
            Assert.Equal(185.5.ToString(), rows[0]["dPrice"].InnerText);
            Assert.Equal("04.03.2024", rows[0]["strInvoiceDate"].InnerText);
            Assert.Equal("Casco", rows[1]["strName"].InnerText);
            Assert.Equal("INV-3102", rows[1]["strInvoiceNumber"].InnerText);
            Assert.Contains("INV-3101", strExported);
        }
    }
}

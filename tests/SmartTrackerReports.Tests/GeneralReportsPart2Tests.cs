using System;
using System.Collections;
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
    /// The General report plug-ins of part 2, each driven as ReportMethods.Run_Report drives it, over two days of one
    /// vehicle split by day (data/WorkDays.xml; UTC): 4 March: work-day tag 08:00, ignition on 08:00, card of Ivan
    /// Petrov 08:05, 50 km 08:10-09:10, stop to 11:00 (a refuel of 50 l 09:30-09:40), work card of Maria Ivanova 11:00, 20 km in Town 11:00-11:30,
    /// stop to 12:10, off-work tag 12:00, 30 km 12:10-12:40, ignition off 13:00, a speed alert 12:20-12:25; 5 March: work-day tag and ignition on
    /// 08:00, 40 km 08:00-09:00, ignition off 09:00.
    /// </summary>
    public class GeneralReportsPart2Tests
    {
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>Makes the plug-in's XML files, then loads the first into the report and exports it.</summary>
        private static XmlDocument Run(string strRpt, out string strExported, string strDataFile = "WorkDays.xml")
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", strDataFile);
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "WorkDays";  // as the start sets it: the report folder holds the signatures
            loader.LoadSensorInfo();
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(2).ToUniversalTime()));

            // The program analyses each device before it builds its reports.
            loader.AnalyseDevice(101, From, From.AddDays(2));
            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = From;
            rpt.DateTo = From.AddDays(2);
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(101);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 1;
            rpt.ReportGeneretationDir = strFolder;
            object oLoader = loader;
            rpt.MakeReportFiles(ref oLoader);

            Assert.Equal(1, rpt.ReportFiles.Count);
            string strXml = null;
            foreach (DictionaryEntry file in rpt.ReportFiles)
            {
                Assert.StartsWith(strRpt + "_", (string)file.Key);
                strXml = (string)file.Value;
            }
            rpt.LoadReport(strXml, "footer");
            rpt.ExportReport(strFolder, strFolder + "export.pdf", ICOMExportFormatType.eIcomPortableDocFormat);
            strExported = File.ReadAllText(strFolder + "export.pdf");

            XmlDocument doc = new XmlDocument();
            doc.Load(strXml);
            return doc;
        }

        private static XmlNodeList Rows(XmlDocument doc, string strName)
        {
            return doc.SelectNodes("//" + strName);
        }

        /// <summary>Sets a value of the current user's registry key for the test's time and puts the earlier one back.</summary>
        private static void WithSetting(string strKey, string strName, string strValue, Action test)
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey);
            object objOld = key.GetValue(strName);
            key.SetValue(strName, strValue);
            try
            {
                test();
            }
            finally
            {
                if (objOld == null)
                    key.DeleteValue(strName, false);
                else
                    key.SetValue(strName, objOld);
            }
        }

        [Theory]
        [InlineData("DigitalSensorRpt")]
        [InlineData("DigitalSensorRpt0")]
        [InlineData("DigitalSensorRpt1")]
        public void DigitalSensorGivesEachDayItsStatesFromTheSensorChanges(string strRpt)
        {
            string strExported;
            XmlDocument doc = Run(strRpt, out strExported);
            XmlNodeList rows = Rows(doc, "action1");
            // The day starts in the state opposite to its first change.
            Assert.Equal("Off", rows[0]["state"].InnerText);
            Assert.Equal("08:00:00", rows[0]["periodTime"].InnerText);
            Assert.Equal("On", rows[1]["state"].InnerText);
            Assert.Equal("05:00:00", rows[1]["periodTime"].InnerText);
            // The last change of a day runs to the day change.
            Assert.Equal("11:00:00", rows[2]["periodTime"].InnerText);
            XmlNodeList totals = Rows(doc, "total");
            Assert.Equal("05:00:00", totals[0]["periodON"].InnerText);
            Assert.Equal("19:00:00", totals[0]["periodOFF"].InnerText);
            Assert.Equal("01:00:00", totals[1]["periodON"].InnerText);
            Assert.Equal("23:00:00", totals[1]["periodOFF"].InnerText);
            Assert.Contains("19:00:00", strExported);
        }

        /// <summary>
        /// data/OutsideRegion.xml: 40 km before the Depot service (10:00-16:00), then 10 km outside and 5 km inside
        /// the Depot before the stop at 11:00, 30 km outside after leaving it at 12:00, and 20 km after the service.
        /// </summary>
        [Fact]
        public void DistanceOutsideRegionEndsAPeriodAtEachStopAndCountsOnlyTheDistanceOutsideTheServicedRegions()
        {
            string strExported;
            XmlDocument doc = Run("DistanceOutsideRegionRpt", out strExported, "OutsideRegion.xml");
            // The rows are the root's "actions" children.
            XmlNodeList rows = Rows(doc, "actions/actions");
            Assert.Equal(3, rows.Count);
            Func<int, int, string> period = (nFrom, nTo) => ReportDataLoader.FormatTimePeriod(
                ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()) + nFrom * 60, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()) + nTo * 60);
            // Before the service: the report's start to the end of the first stop, all outside.
            Assert.Equal(period(0, 9 * 60 + 50), rows[0]["period"].InnerText);
            Assert.Equal(40.0, double.Parse(rows[0]["run_outside"].InnerText), 6);
            Assert.Equal("01:00:00", rows[0]["time_outside"].InnerText);
            Assert.Equal("", rows[0]["regions"].InnerText);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            // In the service: engine time outside runs to the entry into the Depot; the distance inside is only in the total.
            Assert.Equal(period(9 * 60 + 50, 12 * 60), rows[1]["period"].InnerText);
            Assert.Equal(10.0, double.Parse(rows[1]["run_outside"].InnerText), 6);
            Assert.Equal(15.0, double.Parse(rows[1]["run_total"].InnerText), 6);
            Assert.Equal(100.0 * 10 / 15, double.Parse(rows[1]["percent"].InnerText), 6);
            Assert.Equal("00:30:00", rows[1]["time_outside"].InnerText);
            Assert.Equal("Depot", rows[1]["regions"].InnerText);
            // After leaving the Depot; the run after the service's end is in no period.
            Assert.Equal(period(12 * 60, 14 * 60), rows[2]["period"].InnerText);
            Assert.Equal(30.0, double.Parse(rows[2]["run_total"].InnerText), 6);
            Assert.Equal("01:00:00", rows[2]["time_outside"].InnerText);
            Assert.Contains("Depot", strExported);
        }

        [Fact]
        public void EngineHoursExpensesSpendsTheFuelOfThePeriodAndSplitsEngineTimeAtStops()
        {
            string strExported;
            XmlDocument doc = Run("EngineHoursExpensesRpt", out strExported);
            XmlNode main = doc.SelectSingleNode("//devicesMain");
            Assert.Equal(100.0.ToString("0.00"), main["fuel_begin"].InnerText);
            Assert.Equal(70.0.ToString("0.00"), main["fuel_end"].InnerText);
            // The refuel of the period and the tank's fall: 50 + 100 - 70.
            Assert.Equal(80.0.ToString("0.00"), main["spentfuel"].InnerText);
            Assert.Equal("4-6", main["norm"].InnerText);
            // Engine-on time per group opened by a stop: before the first stop (to the card at 08:05), from the stop
            // at 09:10 (to the card at 11:00), from the stop at 11:30 (to 13:00 and on 5 March 08:00-09:00).
            string strPeriods = "";
            foreach (XmlNode row in Rows(doc, "action"))
                strPeriods += row["period"].InnerText + " ";
            Assert.Contains("00:05:00", strPeriods);
            Assert.Contains("01:50:00", strPeriods);
            Assert.Contains("02:30:00", strPeriods);
            Assert.Contains(80.0.ToString("0.00"), strExported);
        }

        [Fact]
        public void GeneralOvertimeCountsDistanceAfterTheOffWorkTagAsOvertime()
        {
            string strExported;
            XmlDocument doc = Run("GeneralOvertimeRpt", out strExported);
            XmlNodeList rows = Rows(doc, "action");
            Assert.Equal(100.0.ToString("0.000"), rows[0]["distance"].InnerText);
            Assert.Equal(70.0.ToString("0.000"), rows[0]["distance_worktime"].InnerText);
            Assert.Equal(30.0.ToString("0.000"), rows[0]["distance_overtime"].InnerText);
            Assert.Equal("030", rows[0]["ratio"].InnerText);
            Assert.Equal("Ivan Petrov,Maria Ivanova", rows[0]["drivers"].InnerText);
            Assert.Equal(40.0.ToString("0.000"), rows[1]["distance_worktime"].InnerText);
            Assert.Equal("Maria Ivanova", rows[1]["drivers"].InnerText);
            Assert.Contains("Ivan Petrov,Maria Ivanova", strExported);
        }

        [Fact]
        public void OvertimeListsTheMovementsOutsideWorkingTime()
        {
            string strExported;
            XmlDocument doc = Run("OvertimeRpt", out strExported);
            XmlNodeList rows = Rows(doc, "action");
            Assert.Equal(1, rows.Count);
            Assert.Equal(new DateTime(2024, 3, 4, 12, 10, 0, DateTimeKind.Utc).ToLocalTime().ToString(), rows[0]["date"].InnerText);
            Assert.Equal("Maria Ivanova", rows[0]["driver"].InnerText);
            Assert.Equal("00:30:00", rows[0]["duration"].InnerText);
            Assert.Equal(30.0.ToString("0.000"), rows[0]["distance"].InnerText);
            Assert.Equal("CA1234AB", rows[0]["regnum"].InnerText);
            Assert.Equal("Trucks", rows[0]["group"].InnerText);
            Assert.Contains("Maria Ivanova", strExported);
        }

        [Fact]
        public void WorkingTimeByCardTakesTheWorkCardInsteadOfTheCalendarTags()
        {
            WithSetting("Software\\NorvoRo\\Settings\\ReportCommonSettings", "bCheckWorktimeByCard", "True", () =>
            {
                string strExported;
                XmlDocument doc = Run("OvertimeRpt", out strExported);
                XmlNodeList rows = Rows(doc, "action");
                // Ivan Petrov's card is no work card; Maria Ivanova's is, whatever the day's tags say.
                Assert.Equal(1, rows.Count);
                Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
                Assert.Equal(50.0.ToString("0.000"), rows[0]["distance"].InnerText);
            });
        }

        [Fact]
        public void TravelPassDriverCheckSplitsTripsAtDriverAndDayChangeAndTotalsEachDriversDay()
        {
            string strExported;
            XmlDocument doc = Run("TravelPassDriverCheckRpt", out strExported);
            XmlNodeList rows = Rows(doc, "action");
            Assert.Equal(4, rows.Count);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            Assert.Equal(50.0.ToString("0.000"), rows[0]["run"].InnerText);
            Assert.Equal("01:00:00", rows[0]["work_hours"].InnerText);
            Assert.Equal("01:50:00", rows[0]["stop_time"].InnerText);
            Assert.Equal("Maria Ivanova", rows[1]["driver"].InnerText);
            Assert.Equal(20.0.ToString("0.000"), rows[1]["run"].InnerText);
            // The day change ends Maria Ivanova's last trip of 4 March.
            Assert.Equal(30.0.ToString("0.000"), rows[2]["run"].InnerText);
            Assert.Equal("00:00:00", rows[2]["stop_time"].InnerText);
            Assert.Equal(40.0.ToString("0.000"), rows[3]["run"].InnerText);
            Assert.Equal("", rows[0]["personal_run"].InnerText);
            // The daily totals per driver are made when the report is loaded.
            // (work time = driving + stops: Ivan Petrov 02:50, Maria Ivanova 01:40 on 4 March).
            Assert.Contains("02:50:00", strExported);
            Assert.Contains("01:40:00", strExported);
        }

        [Fact]
        public void TravelPassDriverCheckSeparatesPersonalAndBusinessRunByTheCard()
        {
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\TravelPassDriverCheck", "bCheckRunType", "True", () =>
            {
                string strExported;
                XmlNodeList rows = Rows(Run("TravelPassDriverCheckRpt", out strExported), "action");
                Assert.Equal(50.0.ToString("0.000"), rows[0]["personal_run"].InnerText);
                Assert.Equal("", rows[0]["administrative_run"].InnerText);
                Assert.Equal("", rows[1]["personal_run"].InnerText);
                Assert.Equal(20.0.ToString("0.000"), rows[1]["administrative_run"].InnerText);
            });
        }

        /// <summary>The device's speed alert is no combined alert: the builder takes only those from the loader.</summary>
        [Fact]
        public void UrbanSuburbanDrivingTakesTheDistanceInsideTownsAsUrban()
        {
            string strExported;
            XmlDocument doc = Run("UrbanSuburbanDrivingRpt", out strExported);
            XmlNodeList rows = Rows(doc, "action");
            Assert.Equal(string.Format("{0:0.000}", 20.0), rows[0]["urban"].InnerText);
            Assert.Equal(string.Format("{0:0.000}", 80.0), rows[0]["suburban"].InnerText);
            Assert.Equal("1000", rows[0]["km_begin"].InnerText);
            Assert.Equal("02:30:00", rows[0]["stay"].InnerText);
            Assert.Equal(string.Format("{0:0.000}", 40.0), rows[1]["suburban"].InnerText);
            Assert.Contains(string.Format("{0:0.000}", 80.0), strExported);
        }

        [Fact]
        public void WorkingTimeGivesEachDayItsFirstStartLastEndAndDrivers()
        {
            string strExported;
            XmlDocument doc = Run("WorkingTimeRpt", out strExported);
            XmlNodeList rows = Rows(doc, "action");
            Assert.Equal(2, rows.Count);
            Assert.Equal(ReportHelper.GetStringUTCDate(ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, 4, 8, 10, 0, DateTimeKind.Utc))), rows[0]["begin"].InnerText);
            Assert.Equal("04:30:00", rows[0]["duration"].InnerText);
            Assert.Equal(100.0.ToString("0.000"), rows[0]["distance"].InnerText);
            Assert.Equal("Ivan Petrov, Maria Ivanova", rows[0]["driver"].InnerText);
            Assert.Equal("01:00:00", rows[1]["duration"].InnerText);
            // Work time, the choice when none is saved, lists no driver's own period.
            Assert.Equal(0, Rows(doc, "driver_action").Count);
            Assert.Contains("04:30:00", strExported);
        }

        [Fact]
        public void RunWorkHoursGivesEachDayOnlyItsOwnDrivers()
        {
            string strExported;
            XmlNodeList rows = Rows(Run("RunWorkHoursRpt", out strExported), "action");
            Assert.Equal(2, rows.Count);
            Assert.Equal("Ivan Petrov, Maria Ivanova", rows[0]["driver"].InnerText);
            // No card is read on 5 March.
            Assert.Equal("", rows[1]["driver"].InnerText);
        }

        [Fact]
        public void WorkingTimeByDriverMileageGivesEachDriversPeriodAndDistance()
        {
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\WorkingTime", "bDriverMiliage", "True", () =>
            {
                string strExported;
                XmlNodeList drivers = Rows(Run("WorkingTimeRpt", out strExported), "driver_action");
                Assert.Equal(3, drivers.Count);
                Assert.Equal("Ivan Petrov", drivers[0]["driver"].InnerText);
                Assert.Equal("01:00:00", drivers[0]["duration"].InnerText);
                Assert.Equal(50.0.ToString("0.000"), drivers[0]["distance"].InnerText);
                // Maria Ivanova from her first movement at 11:00 to her last end at 12:40, 20 km and 30 km.
                Assert.Equal("Maria Ivanova", drivers[1]["driver"].InnerText);
                Assert.Equal("01:40:00", drivers[1]["duration"].InnerText);
                Assert.Equal(50.0.ToString("0.000"), drivers[1]["distance"].InnerText);
                Assert.Equal(40.0.ToString("0.000"), drivers[2]["distance"].InnerText);
                Assert.Contains("01:40:00", strExported);
            });
        }
    }
}

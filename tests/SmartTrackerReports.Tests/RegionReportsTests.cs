/*
 * Runs region and part-of-day report plug-ins end to end over one day of recorded data and checks
 * the rows they write. Run sets up the loader in three steps: it loads sensors from the data file,
 * loads devices for the day's UTC bounds and analyses one vehicle. It then loads the plug-in by
 * name, sets the common report properties and applies a setup delegate for the category. After
 * that it makes, loads and exports the single report file. TwoRegions and PartOfDay provide those
 * setups. Each test compares XML nodes with durations and distances worked out from the day, and
 * distances are formatted through ReportHelper so both sides use the same culture.
 */
using System;
using System.Collections;
using System.IO;
using System.Reflection;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The Regions, Current moment and Part of day plug-ins, each driven as ReportMethods.Run_Report drives its category,
    /// over one day split by day (data/RegionDay.xml; UTC). Truck 1: work-day tag 08:02, card of Ivan Petrov 08:05, 50 km 08:10-09:10, in North
    /// yard 09:10-10:30 (stop 1 h, 2 km 10:10-10:30), 100 km 10:30-12:30, stop 12:30-13:00. Truck 2: 3 km in North yard
    /// 08:00-08:30, stop 08:30-09:00 in North yard and East terminal, 10 km in East terminal 09:00-09:30, 5 km outside
    /// 09:30-10:00 (passing Fuel station), stop 10:00-10:30.
    /// </summary>
    public class RegionReportsTests
    {
        /// <summary>
        /// Midnight UTC of the data's day, seen as local time, so the period From to From plus one
        /// day covers exactly that UTC day in any machine time zone.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>A UTC time of the data's day as Run_Report hands it on: local time to UTC Unix seconds.</summary>
        private static int Unix(int nHour, int nMinute)
        {
            // Tests compare begin, start and end fields with GetStringUTCDate of this value, so
            // the expected text goes through the same conversion as the plug-in's output.
            return ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, 4, nHour, nMinute, 0));
        }

        /// <summary>Makes the plug-in's XML file for the vehicle after the category's setup, loads it into the report and exports it.</summary>
        private static XmlDocument Run(string strRpt, int nBoxID, Action<IRPTGeneric> setup, out string strExported)
        {
            // A fresh folder for each call keeps runs apart; the trailing separator matters
            // because the export path below is built by plain string concatenation.
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "RegionDay.xml");
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "RegionDay";  // as the start sets it: the report folder holds the signatures
            loader.LoadSensorInfo();
            // Devices are loaded for the day's bounds given in UTC Unix seconds, while
            // AnalyseDevice takes the same bounds as local DateTime values.
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(1).ToUniversalTime()));
            loader.AnalyseDevice(nBoxID, From, From.AddDays(1));

            // The assembly and its manager type are both found from the report name, for example
            // InsideOutsideRegionRpt loads InsideOutsideRegionRpt.STReportManager; Assembly.Load
            // throws if no such assembly exists.
            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = From;
            rpt.DateTo = From.AddDays(1);
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(nBoxID);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 1;
            rpt.ReportGeneretationDir = strFolder;
            // Category-specific settings are applied after the common ones and before
            // MakeReportFiles, so the report file is made with them.
            setup(rpt);
            // MakeReportFiles takes the loader by ref as object, so it needs a variable of type
            // object.
            object oLoader = loader;
            rpt.MakeReportFiles(ref oLoader);

            // One vehicle should give exactly one file; the loop then keeps the path stored as the
            // value of that single entry.
            Assert.Equal(1, rpt.ReportFiles.Count);
            string strXml = null;
            foreach (DictionaryEntry file in rpt.ReportFiles)
            {
                strXml = (string)file.Value;
            }
            Assert.StartsWith(strRpt + "_", Path.GetFileName(strXml));
            // Loading and exporting the file checks that the plug-in can lay out what it wrote;
            // the exported file is read as text so tests can search for values in it.
            rpt.LoadReport(strXml, "footer");
            rpt.ExportReport(strFolder, strFolder + "export.pdf", ICOMExportFormatType.eIcomPortableDocFormat);
            strExported = File.ReadAllText(strFolder + "export.pdf");

            XmlDocument doc = new XmlDocument();
            doc.Load(strXml);
            return doc;
        }

        /// <summary>North yard and East terminal, as the regions page writes them ("GeoID GeoType").</summary>
        private static void TwoRegions(IRPTGeneric rpt)
        {
            ((IRPTRegion)rpt).AddRegionToReport(new GeoContainer.Region("", 2, 1, -1, 0, 0));
            ((IRPTRegion)rpt).AddRegionToReport(new GeoContainer.Region("", 3, 2, -1, 0, 0));
        }

        /// <summary>The part of the day as the part-of-day page writes it: a date (here another day) and the times.</summary>
        private static Action<IRPTGeneric> PartOfDay(int nFromHour, int nToHour)
        {
            // The window is built on today's date rather than the data's, so the tests pass only
            // if the plug-in takes just the time of day from these bounds.
            DateTime dtDay = DateTime.Today;
            // Each bound is the UTC hour on the data's day turned into local time; its time of day
            // is put on today's date and converted back to UTC Unix seconds. PartOfDay(8, 11)
            // therefore gives 08:00 to 11:00 UTC as times of day.
            return rpt =>
            {
                ((IRPTTimeDelta)rpt).TimeDeltaFrom = ReportDataLoader.ConvertToUnixTimestamp(
                    dtDay.Add(new DateTime(2024, 3, 4, nFromHour, 0, 0, DateTimeKind.Utc).ToLocalTime().TimeOfDay).ToUniversalTime());
                ((IRPTTimeDelta)rpt).TimeDeltaTo = ReportDataLoader.ConvertToUnixTimestamp(
                    dtDay.Add(new DateTime(2024, 3, 4, nToHour, 0, 0, DateTimeKind.Utc).ToLocalTime().TimeOfDay).ToUniversalTime());
            };
        }

        [Fact]
        public void InsideOutsideRegionSplitsTimeAndDistanceAtTheRegionsBorder()
        {
            string strExported;
            // Truck 1 against both regions. Inside is the North yard stay: 20 min and 2 km of
            // driving (20000 dm) plus the 1 h stop. Outside is 08:10-09:10 and 10:30-12:30, that
            // is 3 h and 150 km (1500000 dm), plus the 30 min stop at 12:30.
            XmlDocument doc = Run("InsideOutsideRegionRpt", 101, TwoRegions, out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(1, rows.Count);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            Assert.Equal("00:20:00", rows[0]["inside_drive"].InnerText);
            Assert.Equal("01:00:00", rows[0]["inside_stop"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(20000, ""), rows[0]["inside_run"].InnerText);
            Assert.Equal("03:00:00", rows[0]["outside_drive"].InnerText);
            Assert.Equal("00:30:00", rows[0]["outside_stop"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(1500000, ""), rows[0]["outside_run"].InnerText);
            Assert.Contains("03:00:00", strExported);
        }

        [Fact]
        public void InsideOutsideRegionCountsInsideUntilTheLastChosenRegionIsLeft()
        {
            string strExported;
            // Truck 2: inside driving is 08:00-08:30 and 09:00-09:30, which is 1 h and 3 + 10 = 13
            // km. The stop 08:30-09:00 is inside; the drive and stop after 09:30 are outside.
            XmlDocument doc = Run("InsideOutsideRegionRpt", 102, TwoRegions, out strExported);
            XmlNode row = doc.SelectSingleNode("//action");
            // North yard is left at 09:00, East terminal only at 09:30; Fuel station is not chosen.
            Assert.Equal("01:00:00", row["inside_drive"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(130000, ""), row["inside_run"].InnerText);
            Assert.Equal("00:30:00", row["inside_stop"].InnerText);
            Assert.Equal("00:30:00", row["outside_drive"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(50000, ""), row["outside_run"].InnerText);
            Assert.Equal("00:30:00", row["outside_stop"].InnerText);
        }

        [Fact]
        public void StopsPerRegionListsTheStopInEachRegionAndTheRegionsNotVisited()
        {
            string strExported;
            // Truck 2's only stop lies in both regions at once, so it gives one row per region,
            // each 30 min long from 08:30, and no region is left unvisited.
            XmlDocument doc = Run("StopsPerRegionRpt", 102, TwoRegions, out strExported);
            XmlNodeList rows = doc.SelectNodes("//device_actions/action");
            Assert.Equal(2, rows.Count);
            Assert.Equal("00:30:00", rows[0]["duration"].InnerText);
            Assert.Equal(ReportHelper.GetStringUTCDate(Unix(8, 30)), rows[0]["begin"].InnerText);
            Assert.Equal(0, doc.SelectNodes("//notvisited/region").Count);
            Assert.Contains("East terminal", strExported);

            // Truck 1 stops only in North yard, for 1 h, so East terminal appears among the
            // regions not visited.
            doc = Run("StopsPerRegionRpt", 101, TwoRegions, out strExported);
            rows = doc.SelectNodes("//device_actions/action");
            Assert.Equal(1, rows.Count);
            Assert.Equal("North yard", rows[0]["region"].InnerText);
            Assert.Equal("01:00:00", rows[0]["duration"].InnerText);
            Assert.Equal("East terminal", doc.SelectSingleNode("//notvisited/region/regionName").InnerText);
        }

        [Fact]
        public void LocationGivesThePlaceAndDriverAtTheMoment()
        {
            string strExported;
            // 09:40 falls inside truck 1's stay in North yard (09:10-10:30) and after the card
            // read at 08:05 that names the driver.
            XmlDocument doc = Run("LocationRpt", 101, rpt => ((IRPTCurTime)rpt).NCurTime = Unix(9, 40), out strExported);
            XmlNode row = doc.SelectSingleNode("//device_actions/action");
            Assert.Equal("North yard", row["location"].InnerText);
            Assert.Equal("Ivan Petrov", row["driver"].InnerText);
            Assert.Equal("CA1234AB", row["reg_num"].InnerText);
            Assert.Equal("Volvo FH 460", row["automobile"].InnerText);
            Assert.Contains("North yard", strExported);
        }

        [Fact]
        public void DrivingTimeCountsOnlyTheDrivingInsideThePartOfTheDay()
        {
            string strExported;
            // Window 08:00-11:00 on truck 1: driving is 60 + 20 + 30 min = 110 min, written as
            // 6600 seconds; the distance carries the report's own unit string from the resources.
            XmlDocument doc = Run("DrivingTimeRpt", 101, PartOfDay(8, 11), out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(1, rows.Count);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            // 08:10-09:10, 10:10-10:30 and the half hour of 10:30-12:30 before 11:00: 50 + 2 + 25 km.
            Assert.Equal("6600", rows[0]["duration"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(770000, ReportHelper.GetReportResourceString("", "ALB")), rows[0]["distance"].InnerText);
            Assert.Contains("6600", strExported);
        }

        [Fact]
        public void TravelPassPartOfDayListsTheMovementsAndStopsOfThePartOfTheDay()
        {
            string strExported;
            // Same window. The rows are the 08:10 drive, the North yard stop (rows[1]), the 10:10
            // drive, and the 10:30 drive cut at 11:00, which keeps 25 of its 100 km (250000 dm).
            XmlDocument doc = Run("TravelPass1PartOfDayRpt", 101, PartOfDay(8, 11), out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(4, rows.Count);
            Assert.Equal(ReportHelper.GetStringUTCDate(Unix(10, 30)), rows[3]["start"].InnerText);
            Assert.Equal(ReportHelper.GetStringUTCDate(Unix(11, 0)), rows[3]["end"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(250000, ""), rows[3]["run"].InnerText);
            Assert.Equal("North yard", rows[1]["location"].InnerText);
            XmlNode pass = doc.SelectSingleNode("//pass");
            // Totals over the window: 110 min of driving, 77 km, one stop of 1 h, and an expense
            // of 77 × 30 / 100 = 23.1 written with two decimals in the current culture.
            Assert.Equal("01:50:00", pass["drive_time_total"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(770000, ""), pass["run_total"].InnerText);
            Assert.Equal("1 / 01:00:00", pass["stops_total"].InnerText);
            Assert.Equal((77 * 30 / 100.0).ToString("0.00"), pass["expense_total"].InnerText);
            Assert.Equal("Ivan Petrov", pass["driver"].InnerText);
            Assert.Contains("01:50:00", strExported);
        }

        [Fact]
        public void PartOfDayAfterTheDrivingGivesNoPass()
        {
            string strExported;
            // Truck 1's last stop ends at 13:00, so a 13:00-17:00 window holds no driving or stop,
            // and the file has neither a pass nor any action rows.
            XmlDocument doc = Run("TravelPass1PartOfDayRpt", 101, PartOfDay(13, 17), out strExported);
            Assert.Equal(0, doc.SelectNodes("//pass").Count);
            Assert.Equal(0, doc.SelectNodes("//action").Count);
        }
    }
}

/*
 * Runs each General report plug-in over the one-day data file and checks both the XML it writes
 * and the text of its PDF export. For every test, Run makes a new temporary folder and loads the
 * sensor info and the day's devices through ReportDataLoader and ReportHelper. It then creates the
 * plug-in by reflection, has it make its XML file, and loads and exports that file. Each test
 * reads nodes of the returned document and looks for one key value in the exported text.
 * ReportHelper.DBName is static state that every run sets again.
 */
using System;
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
    /// The General report plug-ins, each driven as ReportMethods.Run_Report drives it, over one day of one vehicle
    /// (data/GeneralDay.xml): card of Ivan Petrov 08:05, 50 km 08:10-09:10, in North yard 09:09-10:30
    /// (stop 1 h, manoeuvre 20 min and 1 km), no GPS 10:30-10:45, 100 km 10:45-12:45; ignition
    /// 08:02-12:45; engine hours 100:00 at 08:00, 100:05 at 08:05, 104:45 at 12:45. Split by day; the analysis
    /// begins and ends at the period's ends (midnight).
    /// </summary>
    public class GeneralReportsTests
    {
        /// <summary>
        /// UTC midnight converted to local time, because the plug-ins take local DateFrom and
        /// DateTo. The Unix bounds below come from its ToUniversalTime, so the period is exactly
        /// the data's UTC day whatever the machine's time zone.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>Makes the plug-in's XML, then loads it into the report and exports it; returns both.</summary>
        private static XmlDocument Run(string strRpt, out string strExported)
        {
            // A new GUID-named folder for each run keeps the report files and export.pdf of one
            // test apart from another's. The trailing separator is needed because later paths are
            // built by plain concatenation.
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "GeneralDay.xml");
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "GeneralDay";  // as the start sets it: the report folder holds the signatures
            loader.LoadSensorInfo();
            // Devices are loaded for the half-open span From to From plus one day, in Unix
            // seconds.
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(1).ToUniversalTime()));

            // The assembly name is the report name and the plug-in type is its STReportManager, so
            // a report whose name and assembly differ cannot be run this way.
            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = From;
            rpt.DateTo = From.AddDays(1);
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(101);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 1;
            rpt.ReportGeneretationDir = strFolder;
            object oLoader = loader;
            rpt.MakeReportFiles(ref oLoader);

            // The key joins the report name with the ReportNameStamp set above; changing the stamp
            // changes the key.
            string strXml = (string)rpt.ReportFiles[strRpt + "_1.xml"];
            rpt.LoadReport(strXml, "footer");
            rpt.ExportReport(strFolder, strFolder + "export.pdf", ICOMExportFormatType.eIcomPortableDocFormat);
            // The export is read as text, so the tests can only check that a value occurs in it.
            strExported = File.ReadAllText(strFolder + "export.pdf");

            XmlDocument doc = new XmlDocument();
            doc.Load(strXml);
            return doc;
        }

        /// <summary>
        /// If the path matches nothing, SelectSingleNode returns null and the test fails with an
        /// exception rather than an assertion.
        /// </summary>
        private static string Value(XmlDocument doc, string strPath)
        {
            return doc.SelectSingleNode(strPath).InnerText;
        }

        [Fact]
        public void DistancePerDayPutsTheDaysKilometresOnItsDayOfTheMonth()
        {
            string strExported;
            XmlDocument doc = Run("DistancePerDayRpt", out strExported);
            // 50 km plus the 1 km manoeuvre plus 100 km gives 151. It lands on day4 because the
            // day is the 4th of its month, and formatting uses the current culture as the report
            // does.
            Assert.Equal(string.Format("{0:0.00}", 151.0), Value(doc, "//actions/day4"));
            Assert.Equal(string.Format("{0:0.00}", 151.0), Value(doc, "//actions/total"));
            Assert.Equal(string.Format("{0:0.00}", 0.0), Value(doc, "//actions/restDay"));
            Assert.Contains(string.Format("{0:0.00}", 151.0), strExported);
        }

        [Fact]
        public void EngineWorkHoursSplitsEngineTimeAtTheDriverCard()
        {
            string strExported;
            XmlDocument doc = Run("EngineWorkHoursRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//device_actions/action");
            // Engine hours rise 100:00 to 100:05 before the card at 08:05, giving a driverless
            // 5-minute row. Then 100:05 to 104:45 gives 4:40 for the driver, and the rest of the
            // day from 08:05, 15:55 minus 4:40, gives 11:15 off.
            Assert.Equal(2, rows.Count);
            Assert.Equal("00:05:00", rows[0]["periodON"].InnerText);
            Assert.Equal("", rows[0]["driver"].InnerText);
            Assert.Equal("04:40:00", rows[1]["periodON"].InnerText);
            Assert.Equal("11:15:00", rows[1]["periodOFF"].InnerText);
            Assert.Equal("104:45", rows[1]["endMotoHour"].InnerText);
            Assert.Equal("Ivan Petrov", rows[1]["driver"].InnerText);
            Assert.Contains("104:45", strExported);
        }

        [Fact]
        public void GeneralSummarySumsDrivingTimeDistanceAndSignalLossUpToTheEnd()
        {
            string strExported;
            XmlDocument doc = Run("GeneralSummaryRpt", out strExported);
            XmlNode row = doc.SelectSingleNode("//device_actions/action");
            // Drive time is 1 h before the yard, plus the 20-minute manoeuvre, plus 2 h after the
            // gap, which makes 3:20. The 15-minute GPS gap counts as signal loss but not as long
            // loss.
            Assert.Equal("03:20:00", row["periodDrive"].InnerText);
            // The expected text comes from the report's own formatter, so only the number 1510000
            // for 151 km is fixed here.
            Assert.Equal(ReportHelper.DmToStrKm(1510000, ""), row["run"].InnerText);
            Assert.Equal("00:15:00", row["lossSignal"].InnerText);
            Assert.Equal("00:00:00", row["long_lossSignal"].InnerText);
            Assert.Equal("Ivan Petrov", row["driver"].InnerText);
            Assert.Contains("03:20:00", strExported);
        }

        [Fact]
        public void RegionMovementsCountsOnlyTimeAndDistanceInsideTheRegion()
        {
            string strExported;
            XmlDocument doc = Run("RegionMovementsRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//device_actions/action");
            Assert.Equal(1, rows.Count);
            Assert.Equal("North yard", rows[0]["region"].InnerText);
            // Only the yard's part of the day counts: the 20-minute manoeuvre, the 1-hour stop and
            // the 1 km, given as 10000.
            Assert.Equal("00:20:00", rows[0]["periodDriver"].InnerText);
            Assert.Equal("01:00:00", rows[0]["periodStop"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(10000, ""), rows[0]["run"].InnerText);
            Assert.Equal("Ivan Petrov", rows[0]["driver"].InnerText);
            Assert.Contains("North yard", strExported);
        }

        [Fact]
        public void RegionStopsListsTheStopInsideTheRegion()
        {
            string strExported;
            XmlDocument doc = Run("RegionStopsRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//device_actions/action");
            Assert.Equal(1, rows.Count);
            Assert.Equal("North yard", rows[0]["region"].InnerText);
            Assert.Equal("01:00:00", rows[0]["period"].InnerText);
            // The stop begins 09:10, after the 09:09 entry and the 1 km manoeuvre.
            Assert.Equal(ReportHelper.GetStringUTCDate(ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, 4, 9, 10, 0))),
                rows[0]["begin"].InnerText);
            Assert.Contains("North yard", strExported);
        }

        [Fact]
        public void RoutesWritesTheLegWithItsKilometresAndRegions()
        {
            string strExported;
            XmlDocument doc = Run("RoutesRpt", out strExported);
            XmlNode leg = doc.SelectSingleNode("//action");
            Assert.Equal("5101", leg["device"].InnerText);
            Assert.Equal(ReportHelper.DmToStrKm(1510000, ""), leg["kilometers"].InnerText);
            // The route text starts with a space before the single region's name.
            Assert.Equal(" North yard", leg["route"].InnerText);
            // The time period covers the whole report period, not just the time driven.
            Assert.Equal(ReportDataLoader.FormatTimePeriod(ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(1).ToUniversalTime())), Value(doc, "//total/time_period"));
            Assert.Contains("North yard", strExported);
        }

        [Fact]
        public void RunWorkHoursTakesLeaveAndReturnFromTheIgnition()
        {
            string strExported;
            XmlDocument doc = Run("RunWorkHoursRpt", out strExported);
            XmlNode row = doc.SelectSingleNode("//action");
            // Leave and return come from the ignition span 08:02 to 12:45, not from the first and
            // last movement.
            Assert.Equal(ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, 4, 8, 2, 0)).ToString(), row["time_leave"].InnerText);
            Assert.Equal(ReportDataLoader.ConvertToUnixTimestamp(new DateTime(2024, 3, 4, 12, 45, 0)).ToString(), row["time_return"].InnerText);
            Assert.Equal("1000", row["start"].InnerText);
            // Odometer 1000 at the start and 1151 at the end, a difference of the day's 151 km.
            Assert.Equal("1151", row["end"].InnerText);
            Assert.Equal(151.0.ToString(), row["distance_passed"].InnerText);
            Assert.Equal("1", Value(doc, "//total/rowCount"));
            Assert.Contains("1151", strExported);
        }
    }
}

/*
 * Checks how reports are built for each device by driving the real report build against a test
 * database and recording what the report plug-in receives. STReportManager is the plug-in. Each
 * MakeReportFiles call appends that instance to the static Made list and puts one file entry in
 * its own table. Start resets the shared static settings and clears Made, then connects and
 * returns a loader. Build or Run_Report then runs the report, and the tests read Made and the
 * returned table. xUnit runs the tests of one class one at a time, which this shared static state
 * depends on.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using Smart_Tracker_Reports;
using STmodConstants;
using STReportIntrfc;
using Xunit;

namespace SmartTrackerReports.Tests
{
    using CommonMethods = Smart_Tracker_Reports.CommonMethods;
    using ReportMethods = Smart_Tracker_Reports.ReportMethods;

    /// <summary>
    /// This assembly as the report plug-in "SmartTrackerReports.Tests": each instance keeps what the program fed it,
    /// and MakeReportFiles lists the file "&lt;name&gt;_&lt;stamp&gt;.xml" with its run's number as the path's end.
    /// </summary>
    public class STReportManager : IRPTGeneric, IRPTLines, IRPTRegion, IRPTTimeDelta
    {
        /// <summary>
        /// Shared by all instances and filled in the order MakeReportFiles is called, so the tests
        /// can index runs by position. Start empties it before each build.
        /// </summary>
        public static readonly List<STReportManager> Made = new List<STReportManager>();
        /// <summary>
        /// Each entry is the region's GeoID and its GeoType as an integer, joined by a space, for
        /// example "2 1".
        /// </summary>
        public readonly List<string> Regions = new List<string>();
        public string ReportKey => "SmartTrackerReports.Tests";
        public string ReportName => ReportKey;
        public string ReportGeneretationDir { get; set; }
        public string Language { get; set; }
        public DateTime DateFrom { get; set; }
        public DateTime DateTo { get; set; }
        public string ReportNameStamp { get; set; }
        public object DevicesToReport { get; set; }
        public Hashtable ReportFiles { get; } = new Hashtable();
        public ReportClass Report { get; } = new ReportClass();
        public object FilterOptions { get; set; }
        public string HelpPage => "";
        public List<int> ListLines { get; set; } = new List<int>();
        public int DeviceID { get; set; }
        public int OwnerID { get; set; }
        public bool AutoSave { get; set; }
        public string ExportPath { get; set; }
        public int TimeDeltaFrom { get; set; }
        public int TimeDeltaTo { get; set; }
        public void AddRegionToReport(GeoContainer.Region rgn) { Regions.Add(rgn.GeoID + " " + (int)rgn.GeoType); }

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            Made.Add(this);
            // The count is read after this instance is added. On the first run after Start the
            // value is the generation folder plus "1".
            ReportFiles[ReportKey + "_" + ReportNameStamp + ".xml"] = ReportGeneretationDir + Made.Count;
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion) { }
        /// <summary>
        /// Writes the report path as the file's text, so a test can open an exported file and see
        /// which run produced it.
        /// </summary>
        public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat) { File.WriteAllText(strFileName, strRptPath); }
        public void ExportReport(Hashtable ReportsToExport) { }
        public void DeleteReport(string strRptPath) { }
        public void DeleteReport(Hashtable ReportsToDelete) { }
    }

    /// <summary>
    /// The rules frmMain.CreateReportStructureEx and ReportMethods.Run_Report build reports by: the time windows, the
    /// stamp, the result table, the auto-export file names, and the setters each category feeds.
    /// </summary>
    public class ReportRunTests
    {
        /// <summary>
        /// Equals ReportKey, so the build selects this assembly's plug-in by name.
        /// </summary>
        private const string Rpt = "SmartTrackerReports.Tests";
        /// <summary>
        /// A two-day period from 4 March 00:00 to 5 March 23:59:59.
        /// </summary>
        private static readonly DateTime From = new DateTime(2024, 3, 4), To = new DateTime(2024, 3, 5, 23, 59, 59);

        /// <summary>Logs in to the test database as the start does; the wizard's loader and its XML (split daily).</summary>
        private static ReportDataLoader Start(out XmlRepManager xml, DateTime dtFrom, DateTime dtTo, params string[] devices)
        {
            string strDir = Path.GetDirectoryName(typeof(ReportRunTests).Assembly.Location);
            CommonMethods.strDbName = Path.Combine(strDir, "data", "GeneralDay.xml");
            CommonMethods.strUserName = "dispatcher";
            CommonMethods.strPassword = "fleet";
            // Turns off the cache, the engine and filtration by setting each of these string flags
            // to "0".
            CommonMethods.bUseCache = CommonMethods.bEngineState = CommonMethods.bEnableFiltration = "0";
            STConstants.CURRENT_LANGUAGE = "ALB";
            STConstants.APP_RPT_COMPONENTS_FOLDER = strDir;
            // Gives every Start its own empty temp folder. The trailing separator makes folder
            // plus run count a path inside that folder.
            STConstants.APP_RPT_FOLDER = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            STReportManager.Made.Clear();

            xml = new XmlRepManager();
            xml.InitMainTag("wizards");
            // The end value is added to the same times_page node, which GetPageNode fetches again.
            xml.AddValue(xml.GetCleanPageTag("times_page"), "begin", dtFrom.ToString());
            xml.AddValue(xml.GetPageNode("times_page"), "end", dtTo.ToString());
            xml.AddValue(xml.GetCleanPageTag("split_page"), "split", "1");
            xml.AddValue(xml.GetCleanPageTag("rep_page"), "rpt", Rpt);
            System.Xml.XmlNode dev = xml.GetCleanPageTag("dev_page");
            foreach (string strDev in devices)
                xml.AddValue(dev, "device", strDev);

            // The first element is null and receives the loader. Reflection copies an out or ref
            // argument back into the args array once Invoke returns.
            object[] args = { null, ReportDataLoader.ConvertToUnixTimestamp(dtFrom), ReportDataLoader.ConvertToUnixTimestamp(dtTo) };
            typeof(frmMain).Assembly.GetType("Smart_Tracker_Reports.ReportConsole").GetMethod("ConnectToDB").Invoke(null, args);
            return (ReportDataLoader)args[0];
        }

        /// <summary>Builds as ShowReportsEx's worker does (on a main window that needs no installed reports); returns the
        /// result table.</summary>
        private static Hashtable Build(UDT.ReportType type, ReportDataLoader loader, XmlRepManager xml, bool bConsole)
        {
            // Skips every constructor and field initializer, so the window is created without any
            // setup and only the build call runs on it.
            frmMain frm = (frmMain)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(frmMain));
            List<UDT.STReport> reports = new List<UDT.STReport> { new UDT.STReport { Name = Rpt, eTypeReport = type } };
            frm.CreateReportStructureEx(reports, type, loader, xml, false, bConsole);
            // The table of report files that the build filled.
            return frm.m_objDeviceReports;
        }

        [Fact]
        public void GeneralBuildsEachDeviceOverTheWholePeriodUnderOneStampAndKeepsAFilesFirstPath()
        {
            XmlRepManager xml;
            // Both device strings resolve to box 101, as the loop checks. That gives two runs
            // sharing one stamp.
            ReportDataLoader loader = Start(out xml, From, To, "101", "101 Truck 1");
            Hashtable files = Build(UDT.ReportType.EGeneralRpt, loader, xml, false);

            Assert.Equal(2, STReportManager.Made.Count);
            string strStamp = STReportManager.Made[0].ReportNameStamp;
            // The stamp must parse as ddMMyyyyHHmmss and fall within the last minute.
            Assert.InRange(DateTime.ParseExact(strStamp, "ddMMyyyyHHmmss", null), DateTime.Now.AddMinutes(-1), DateTime.Now);
            foreach (STReportManager rpt in STReportManager.Made)
            {
                Assert.Equal(new[] { From, To }, new[] { rpt.DateFrom, rpt.DateTo });
                Assert.Equal(strStamp, rpt.ReportNameStamp);
                // The boxed value must be an int equal to 1. A long 1 would not match.
                Assert.Equal(1, rpt.FilterOptions);
                Assert.Equal(101, ((STDevice)rpt.DevicesToReport).BoxID);
                Assert.Equal(STConstants.APP_RPT_FOLDER, rpt.ReportGeneretationDir);
                Assert.Equal("ALB", rpt.Language);
                Assert.Empty(rpt.Regions);
                Assert.Empty(rpt.ListLines);
            }
            // Both runs produce the same key, yet the table holds one entry whose value is "1",
            // which is the first run's path.
            Assert.Equal(STConstants.APP_RPT_FOLDER + "1", files[Rpt + "_" + strStamp + ".xml"]);
            Assert.Single(files);
        }

        [Fact]
        public void PublicTransportRunsInThreeDayWindowsUnderTheConsoleStampAndGetsItsLines()
        {
            XmlRepManager xml;
            DateTime dtTo = new DateTime(2024, 3, 8, 12, 0, 0);
            // The period is 1 March to 8 March 12:00. Three-day windows give 1–4 and 4–7, and the
            // last window, 7 March onward, is cut at dtTo.
            ReportDataLoader loader = Start(out xml, new DateTime(2024, 3, 1), dtTo, "101");
            System.Xml.XmlNode lines = xml.GetCleanPageTag("lines_page");
            xml.AddValue(lines, "line", "7");
            // A line that is not a number. The assertion below expects it as 0 in ListLines.
            xml.AddValue(lines, "line", "x");
            ReportHelper.IsConsole = true;
            ReportHelper.TimeStamp = "20240309";
            try
            {
                Build(UDT.ReportType.EPublicTransport, loader, xml, true);
            }
            finally
            {
                // Restores console mode even if the build throws, so later tests build in window
                // mode. TimeStamp is left as set.
                ReportHelper.IsConsole = false;
            }

            Assert.Equal(new[] { new DateTime(2024, 3, 1), new DateTime(2024, 3, 4), new DateTime(2024, 3, 7) }, STReportManager.Made.Select(r => r.DateFrom));
            Assert.Equal(new[] { new DateTime(2024, 3, 4), new DateTime(2024, 3, 7), dtTo }, STReportManager.Made.Select(r => r.DateTo));
            Assert.All(STReportManager.Made, r => Assert.Equal("20240309", r.ReportNameStamp));
            Assert.Equal(new[] { 7, 0 }, STReportManager.Made[0].ListLines);
            Assert.Equal(101, STReportManager.Made[0].DeviceID);
            // The owner is expected to be -1 because no owner was given.
            Assert.Equal(-1, STReportManager.Made[0].OwnerID);
        }

        [Fact]
        public void AutoExportNamesTheFileByTitleAndDayAndNeverOverwrites()
        {
            string[] keys = { "autoEnable", "autoPath", "autoType" };
            // Saves the current registry options so the finally block can put them back.
            string[] saved = keys.Select(CommonMethods.GetRegOption).ToArray();
            string strOut = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            CommonMethods.SetRegOption("autoEnable", "y");
            CommonMethods.SetRegOption("autoPath", strOut);
            // The export type is stored as the integer of the format, written as a string.
            CommonMethods.SetRegOption("autoType", ((int)ICOMExportFormatType.eIcomPortableDocFormat).ToString());
            try
            {
                // Two builds on the same day produce the same file name. The second one must get a
                // new name instead of replacing the first.
                for (int i = 0; i < 2; i++)
                {
                    XmlRepManager xml;
                    Build(UDT.ReportType.EGeneralRpt, Start(out xml, From, To, "101"), xml, false);
                }
            }
            finally
            {
                for (int i = 0; i < keys.Length; i++)
                    CommonMethods.SetRegOption(keys[i], saved[i]);
            }

            string strName = Rpt + "_" + DateTime.Now.ToString("dd.MM.yyyy");
            // In ordinal order "(" (0x28) sorts before "." (0x2E), so "Name(1).pdf" comes first.
            Assert.Equal(new[] { strName + "(1).pdf", strName + ".pdf" }, Directory.GetFiles(strOut).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            // At this point APP_RPT_FOLDER is the second Start's folder. The "(1)" file containing
            // that folder plus "1" shows the second run wrote the numbered name.
            Assert.Equal(STConstants.APP_RPT_FOLDER + "1", File.ReadAllText(Path.Combine(strOut, strName + "(1).pdf")));
        }

        [Fact]
        public void EachCategoryFeedsItsOwnInterfaceAndAPlugInWithoutItAbortsTheRun()
        {
            XmlRepManager xml;
            ReportDataLoader loader = Start(out xml, From, To, "101");
            // Region with GeoID 2 and GeoType 1, recorded by the plug-in as "2 1".
            xml.AddValue(xml.GetCleanPageTag("regions_page"), "rgn", "2 1");
            // A time-of-day window from 08:00 to 17:00 on the first day.
            xml.AddValue(xml.GetCleanPageTag("time_delta_page"), "begin", From.AddHours(8).ToString());
            xml.AddValue(xml.GetPageNode("time_delta_page"), "end", From.AddHours(17).ToString());
            STDevice device = loader.StDeviceGroupInfo.GetDevice(101);
            Hashtable files = new Hashtable();
            // All runs share one loader, device and file table, which are passed by ref through
            // captured locals. The count argument is 1 and the device is 101.
            Action<UDT.ReportType> run = type => ReportMethods.Run_Report(true, From, To, Rpt, "1", ref loader, ref device, ref files, 1, type, xml, 101, false);

            run(UDT.ReportType.EGeneralRpt);
            run(UDT.ReportType.ERegionalReportsRpt);
            run(UDT.ReportType.ETimeDeltaReport);
            // Throws<Exception> requires exactly Exception, not a subclass. This category's
            // interface is not implemented by STReportManager.
            Assert.Throws<Exception>(() => run(UDT.ReportType.ECombinedAlerts));

            STReportManager general = STReportManager.Made[0], regional = STReportManager.Made[1], delta = STReportManager.Made[2];
            Assert.Empty(general.Regions);
            Assert.Equal(0, general.TimeDeltaFrom);
            Assert.Equal(new[] { "2 1" }, regional.Regions);
            Assert.Equal(0, regional.TimeDeltaFrom);
            // The expected values are converted to UTC before the Unix conversion, so the plug-in
            // must get UTC seconds.
            Assert.Equal(ReportDataLoader.ConvertToUnixTimestamp(From.AddHours(8).ToUniversalTime()), delta.TimeDeltaFrom);
            Assert.Equal(ReportDataLoader.ConvertToUnixTimestamp(From.AddHours(17).ToUniversalTime()), delta.TimeDeltaTo);
            Assert.Empty(delta.Regions);
            // The run that failed added no instance, so only three runs were recorded.
            Assert.Equal(3, STReportManager.Made.Count);
        }
    }
}

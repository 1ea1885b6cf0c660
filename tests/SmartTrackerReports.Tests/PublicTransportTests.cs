using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The Public transport report plug-ins, each driven as ReportMethods.Run_Report drives it (IRPTLines: line 5,
    /// the device, all owners), over one day of Van 1 on line 5 (data/Lines.xml; UTC): route 1 (depot 0 min, North
    /// yard 30 min, East terminal 60 min, 50 km); the 08:00 course done (2 min early at North yard, 5 min late at
    /// the East terminal), the 10:00 course partly done (30 km, up to North yard), the 12:00 course missed.
    /// </summary>
    public class PublicTransportTests
    {
        private static readonly DateTime From = new DateTime(2024, 3, 4, 0, 0, 0, DateTimeKind.Utc).ToLocalTime();

        /// <summary>Makes the plug-in's XML file, then loads it into the report and exports it; returns both.</summary>
        internal static XmlDocument Run(string strRpt, out string strExported)
        {
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(strFolder);
            string strData = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "Lines.xml");
            ReportDataLoader loader = new ReportDataLoader(strData, "dispatcher", "fleet", "", 1, 0, 0);
            ReportHelper.DBName = "Lines";  // as the start sets it: the report folder holds the signatures
            ReportHelper.ReleaseTransportRouteManager();
            ReportHelper.LoadDevices(loader, ReportDataLoader.ConvertToUnixTimestamp(From.ToUniversalTime()),
                ReportDataLoader.ConvertToUnixTimestamp(From.AddDays(1).ToUniversalTime()));
            loader.AnalyseDevice(201, From, From.AddDays(1));

            IRPTGeneric rpt = (IRPTGeneric)Assembly.Load(strRpt).CreateInstance(strRpt + ".STReportManager");
            rpt.DateFrom = From;
            rpt.DateTo = From.AddDays(1);
            rpt.DevicesToReport = loader.StDeviceGroupInfo.GetDevice(201);
            rpt.Language = "ALB";
            rpt.ReportNameStamp = "1";
            rpt.FilterOptions = 1;
            rpt.ReportGeneretationDir = strFolder;
            ((IRPTLines)rpt).ListLines.Add(5);
            ((IRPTLines)rpt).DeviceID = 201;
            ((IRPTLines)rpt).OwnerID = -1;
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

        /// <summary>The rows of the exported table (below its header), each as its cells, trimmed.</summary>
        internal static System.Collections.Generic.List<string[]> ExportedRows(string strExported, string strTable)
        {
            System.Collections.Generic.List<string[]> rows = new System.Collections.Generic.List<string[]>();
            string[] lines = strExported.Replace("\r", "").Split('\n');
            int i = Array.IndexOf(lines, "[" + strTable + "]");
            for (i = i < 0 ? lines.Length : i + 2; i < lines.Length && lines[i] != ""; i++)
            {
                rows.Add(Array.ConvertAll(lines[i].Split('|'), c => c.Trim()));
            }
            return rows;
        }

        /// <summary>The cells of the exported table's row that begins with the text; null when there is none.</summary>
        internal static string[] ExportedRow(string strExported, string strTable, string strFirst)
        {
            return ExportedRows(strExported, strTable).Find(cells => cells[0] == strFirst);
        }

        /// <summary>Sets a value of the current user's registry key for the test's time and removes it afterwards.</summary>
        internal static void WithSetting(string strKey, string strName, object objValue, Action test)
        {
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(strKey);
            key.SetValue(strName, objValue);
            try
            {
                test();
            }
            finally
            {
                key.DeleteValue(strName, false);
            }
        }

        [Fact]
        public void MileageBusPerLineListsEachCourseWithItsKilometres()
        {
            string strExported;
            XmlDocument doc = Run("MileageBusPerLineRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(3, rows.Count);
            Assert.Equal("Line 5", rows[0]["line"].InnerText);
            Assert.Equal("50", rows[0]["kilometers"].InnerText);
            Assert.Equal("30", rows[1]["kilometers"].InnerText);
            Assert.Equal("Transport Ltd", rows[2]["transporter"].InnerText);
            Assert.Equal("7", doc.SelectSingleNode("//total/n_car_number").InnerText);
            Assert.Contains("Transport Ltd", strExported);
        }

        [Fact]
        public void GeneralSummaryCoursesNamesEachCoursesStatus()
        {
            string strExported;
            XmlDocument doc = Run("GeneralSummaryCoursesRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(new[] { "Done", "Done partly", "Missed" }, new[] { rows[0]["status"].InnerText, rows[1]["status"].InnerText, rows[2]["status"].InnerText });
            Assert.Equal("6", rows[1]["n_general_status"].InnerText);
            Assert.Contains("Done partly", strExported);
        }

        [Fact]
        public void GeneralSummaryCoursesPerLineCountsDoneMissedAndPartlyDoneCourses()
        {
            string strExported;
            Run("GeneralSummaryCoursesPerLineRpt", out strExported);
            // line, done, km, missed, planned km, partly done, km, missed and partly, km not driven
            Assert.Equal(new[] { "Line 5", "1", "50.000", "1", "50.000", "1", "30.000", "2", "70.000" },
                ExportedRow(strExported, "line_totals", "Line 5"));
        }

        [Fact]
        public void LineDetailsStatus2KeepsTheCoursesItsSettingChooses()
        {
            string strExported = null;
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\LineDetailsStatus2", "nStatus", 3,
                () => Run("LineDetailsStatus2Rpt", out strExported));
            Assert.Contains("Done partly", strExported);
            Assert.Equal(1, ExportedRows(strExported, "action").Count);
        }

        [Fact]
        public void MileagePerBus2ListsEachCourseWithItsKilometres()
        {
            string strExported;
            XmlDocument doc = Run("MileagePerBus2Rpt", out strExported);
            Assert.Equal(3, doc.SelectNodes("//action").Count);
            Assert.Equal("50.000", doc.SelectSingleNode("//action/route_distance").InnerText);
            Assert.Contains("Line 5", strExported);
        }

        [Fact]
        public void MissedCoursesKeepsMissedAndPartlyDoneCoursesWithTheirCounts()
        {
            string strExported;
            Run("MissedCoursesRpt", out strExported);
            Assert.Equal(new[] { "0", "1", "0", "1", "0" }, ExportedRow(strExported, "totals", "0"));
            Assert.Contains("No driver on duty", strExported);
            Assert.DoesNotContain("| Done |", strExported);
        }

        [Fact]
        public void MissedCoursesMarksACourseFarFromItsRouteSpecial()
        {
            string strExported = null;
            WithSetting(MissedCoursesRpt.STReportManager.RegistrySettingsPath, "dDistance", "10", () =>
                WithSetting(MissedCoursesRpt.STReportManager.RegistrySettingsPath, "bUseSpecialCourses", "True",
                    () => Run("MissedCoursesRpt", out strExported)));
            // The partly done course drove 20 km less than its route: only more than the route makes it special.
            Assert.Equal(new[] { "0", "1", "0", "1", "0" }, ExportedRow(strExported, "totals", "0"));
        }

        [Fact]
        public void TransportEcoByLineWritesTheVehiclesCoefficientsAndTheLinesMinimum()
        {
            string strExported;
            XmlDocument doc = Run("TransportEcoByLineRpt", out strExported);
            XmlNode row = doc.SelectSingleNode("//action");
            Assert.Equal("2", row["pek"].InnerText);
            Assert.Equal(1.1.ToString(), row["kek"].InnerText);
            Assert.Equal("3", row["line_min_eco"].InnerText);
            Assert.Contains("Line 5", strExported);
        }

        [Fact]
        public void BusStopStayShowsEachStopsStayArrivalAndDeviation()
        {
            string strExported;
            XmlDocument doc = Run("BusStopStayRpt", out strExported);
            XmlNodeList rows = doc.SelectNodes("//action");
            Assert.Equal(3, rows.Count);
            // North yard: 3 min stay, arrived 08:28, 2 min early; East terminal (the control stop): 5 min late.
            Assert.Equal("180(08:28)(+120)", rows[1]["col1"].InnerText);
            Assert.Equal("300(09:05)(-300)", rows[2]["col1"].InnerText);
            Assert.Equal("1", rows[2]["col1_color"].InnerText);
            // Not reached by the partly done course, no stop of the missed one.
            Assert.Equal("No", rows[2]["col2"].InnerText);
            Assert.Equal("No", rows[0]["col3"].InnerText);
            Assert.Contains("300(09:05)(-300)", strExported);
        }

        [Fact]
        public void BusStopStayOfLateCoursesKeepsTheCourseLateAtTheControlStop()
        {
            string strExported = null;
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\BusStopStay", "nStayType", 1,
                () => Run("BusStopStayRpt", out strExported));
            // Only the 08:00 course: line, route, date, stop, its column and colour, group.
            Assert.Equal("300(09:05)(-300)", ExportedRows(strExported, "action")[2][4]);
            Assert.All(ExportedRows(strExported, "action"), cells => Assert.Equal(7, cells.Length));
        }

        [Fact]
        public void CircumstancesCountsTheCoursesOfEachSectionsStatuses()
        {
            string strExported = null;
            XmlDocument doc = null;
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\CircumstancesRpt", "Section1", "1,6", () =>
                WithSetting("Software\\NorvoRo\\Settings\\Reports\\CircumstancesRpt", "Section13", "3",
                    () => doc = Run("CircumstancesRpt", out strExported)));
            Assert.Equal(27, doc.SelectNodes("//action").Count);
            // table, section, its name (the language's), courses, planned kilometres
            Assert.Equal(new[] { "1", "1", "2", "100.000" }, ExportedRow(strExported, "action", "1").Where((c, i) => i != 2));
            Assert.Equal(new[] { "2", "13", "1", "50.000" }, ExportedRow(strExported, "action", "2").Where((c, i) => i != 2));
            Assert.Equal("0", doc.SelectSingleNode("//action[id=2]/courses").InnerText);
        }

        [Fact]
        public void ForfeitCountsTheAscertainmentsOnly()
        {
            string strExported = null;
            XmlDocument doc = null;
            WithSetting("Software\\NorvoRo\\Settings\\Reports\\ForfeitRpt", "Section14", "3,6",
                () => doc = Run("ForfeitRpt", out strExported));
            Assert.Equal(10, doc.SelectNodes("//action").Count);
            Assert.Equal("2", doc.SelectSingleNode("//action[id=14]/courses").InnerText);
            Assert.Equal("100.000", doc.SelectSingleNode("//action[id=14]/kilometers").InnerText);
            Assert.Equal(1, ExportedRows(strExported, "action").Count(cells => cells[3] != "0"));
        }
    }
}

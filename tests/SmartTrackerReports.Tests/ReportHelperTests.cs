/*
 * Checks the static ReportHelper rules the report plug-ins use. These cover escaped XML fragments,
 * report documents, formatting of durations, dates and distances, privilege bits, and reading the
 * list of installed reports. Tests that change shared state, the static privileges or the thread's
 * culture, save it first and restore it in a finally block. InstalledReportsTests gives each test
 * its own temporary folder, created by the constructor and removed by Dispose.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml;
using STmodConstants;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The ReportHelper (STmodConstants) rules the report plug-ins rest on.
    /// </summary>
    public class ReportXmlTests
    {
        [Fact]
        public void AddXMLTagAppendsEscapedTagsAndResetWrapsThemUnescaped()
        {
            // Appending starts from an empty string; the first two calls add tags one after
            // another with their text escaped.
            string xml = "";
            ReportHelper.AddXMLTag(ref xml, "device", "A<1> & \"B\"");
            // With false, the control character in the text comes out as an underscore.
            ReportHelper.AddXMLTag(ref xml, "driver", "x\u0001y", false);
            Assert.Equal("<device>A&lt;1&gt; &amp; &quot;B&quot;</device><driver>x_y</driver>", xml);

            // With true, the whole string so far is wrapped in the new tag without being escaped
            // again, and xml is replaced by the wrapped result instead of being appended to.
            ReportHelper.AddXMLTag(ref xml, "row", xml, true);
            Assert.Equal("<row><device>A&lt;1&gt; &amp; &quot;B&quot;</device><driver>x_y</driver></row>", xml);
        }

        [Fact]
        public void EscapeStringYieldsEscapedTextButComparesRawText()
        {
            // The implicit conversions let a plain string be assigned in and read out. Reading it
            // gives the escaped text, while equality and Contains work on the text as given.
            escape_string es = "a<b";
            string s = es;
            Assert.Equal("a&lt;b", s);
            Assert.True(es == (escape_string)"a<b");
            Assert.True(es.Contains("<"));
        }

        [Fact]
        public void GetDocumentStartsANewReportWithItsPeriodAndReloadsAnExistingOne()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            DateTime from = new DateTime(2024, 3, 1, 0, 0, 0), to = new DateTime(2024, 3, 2, 12, 30, 0);
            try
            {
                XmlDocument doc = new XmlDocument();
                XmlElement root = null;
                // With no file at the path, GetDocument makes a new document with an XML
                // declaration and an actions root. The root holds a TimePeriod with both bounds in
                // DateTime.ToString form and an strRpt node.
                ReportHelper.GetDocument(ref doc, ref root, from, to, path);

                Assert.Same(doc.DocumentElement, root);
                Assert.Equal("actions", root.Name);
                Assert.Equal(XmlNodeType.XmlDeclaration, doc.FirstChild.NodeType);
                Assert.Equal(from.ToString(), root.SelectSingleNode("//TimePeriod/timeBegin").InnerText);
                Assert.Equal(to.ToString(), root.SelectSingleNode("//TimePeriod/timeEnd").InnerText);
                Assert.NotNull(root.SelectSingleNode("//TimePeriod/strRpt"));

                root.AppendChild(doc.CreateElement("action"));
                // Saving the document with an added action sets up the reload case.
                doc.Save(path);

                XmlDocument again = new XmlDocument();
                XmlElement againRoot = null;
                // For an existing file the document is loaded from it: the stored period stays
                // even though later bounds are passed, and the saved action is still there.
                ReportHelper.GetDocument(ref again, ref againRoot, from.AddDays(5), to.AddDays(5), path);
                Assert.Equal(from.ToString(), againRoot.SelectSingleNode("//TimePeriod/timeBegin").InnerText);
                Assert.NotNull(againRoot.SelectSingleNode("action"));
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    public class ReportFormattingTests
    {
        [Fact]
        public void DurationsAreSplitAndFormattedWithHoursPastOneDay()
        {
            // 3725 s is 1 h 2 min 5 s, split into its parts.
            Assert.Equal(1, ReportHelper.GetHours(3725));
            Assert.Equal(2, ReportHelper.GetMinutes(3725));
            Assert.Equal(5, ReportHelper.GetSeconds(3725));
            // 90000 s is 25 h, shown as hours past one day with no day count.
            Assert.Equal("25:00", ReportHelper.GetStringEngineHours(90000));
            // The span 91000 - 1000 = 90000 s is written as one day and 01:00:00, and 59 s as
            // 00:00:59.
            Assert.Equal("01 days 01:00:00", ReportHelper.GetFormattedDayPeriod2(1000, 91000));
            Assert.Equal("00:00:59", ReportHelper.GetFormattedDayPeriod2(1000, 1059));
            // One day, 2 h and 30 min is 26:30 in hours and minutes.
            Assert.Equal("26:30", ReportHelper.FormatTimeSpanToNonDaysString(new TimeSpan(1, 2, 30, 0)));
            // Two Unix times 5400 s apart give a 90 min TimeSpan.
            Assert.Equal(TimeSpan.FromMinutes(90), ReportHelper.ConverTimeStampToTimeSpan(100, 100 + 5400));
        }

        [Fact]
        public void DatesAndDistancesFollowTheCurrentCulture()
        {
            // The current culture belongs to the thread; restoring it in finally keeps the change
            // from reaching later tests on this thread.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
                // The invariant culture writes month/day/year with 24-hour time; a zero timestamp
                // gives an empty string.
                Assert.Equal("03/01/2024 13:05:09", ReportHelper.GetStringLocalDate(1709298309));
                Assert.Equal("", ReportHelper.GetStringUTCDate(0));

                Thread.CurrentThread.CurrentCulture = new CultureInfo("bg-BG");
                // Under bg-BG the decimal separator is a comma. 12340 dm is 1234 m, shown as 1.234
                // km with three decimals; 12345.6 m is 12.3456 km, rounded to two decimals as
                // 12,35.
                Assert.Equal("1,234 km", ReportHelper.DmToStrKm(12340, "km"));
                Assert.Equal("0,000 km", ReportHelper.DmToStrKm(0, "km"));
                Assert.Equal("12,35 km", ReportHelper.MToStrKmTwoDigitPrecision(12345.6, "km"));
                // 25 dm and 35 dm are 2.5 m and 3.5 m; the expected 2 and 4 show halves rounded to
                // the even metre.
                Assert.Equal("2 m", ReportHelper.DmToStrM(25, "m"));
                Assert.Equal("4 m", ReportHelper.DmToStrM(35, "m"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        [Fact]
        public void HidForSolverenKeepsMillionsAndLowDigitsAndSetsTheHundredThousands()
        {
            // Both cases set the hundred-thousands digit to 2 and keep the other digits: 12345678
            // becomes 12245678, and 7 becomes 200007.
            Assert.Equal(12245678, ReportHelper.GetHIDforSOLVEREN(12345678));
            Assert.Equal(200007, ReportHelper.GetHIDforSOLVEREN(7));
        }
    }

    public class ReportPrivilegeTests
    {
        [Fact]
        public void TestPrivilegeIsTrueWhenAnyTestedBitIsHeld()
        {
            // privileges is static, so it is saved and restored in finally to leave other tests
            // unaffected.
            long saved = ReportHelper.privileges;
            try
            {
                ReportHelper.privileges = ReportHelper.USER_TALVOZO_MK | ReportHelper.USER_SOLVEREN;
                // A mask passes when it shares any bit with privileges. The premium bit alone
                // fails, but joined with a held bit it passes; with no privileges nothing passes.
                Assert.True(ReportHelper.TestPrivilege(ReportHelper.USER_SOLVEREN));
                Assert.False(ReportHelper.TestPrivilege(ReportHelper.SELVATEC_SMARTTRACKER_PREMIUM));
                Assert.True(ReportHelper.TestPrivilege(ReportHelper.SELVATEC_SMARTTRACKER_PREMIUM | ReportHelper.USER_TALVOZO_MK));

                ReportHelper.privileges = 0;
                Assert.False(ReportHelper.TestPrivilege(ReportHelper.USER_TALVOZO_MK));
            }
            finally
            {
                ReportHelper.privileges = saved;
            }
        }
    }

    public class InstalledReportsTests : IDisposable
    {
        /// <summary>
        /// Each instance gets a fresh folder; xUnit makes a new instance for each test and calls
        /// Dispose afterwards, which deletes the folder and everything in it.
        /// </summary>
        private readonly string m_strDir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public InstalledReportsTests()
        {
            Directory.CreateDirectory(m_strDir);
        }

        public void Dispose()
        {
            Directory.Delete(m_strDir, true);
        }

        private void WriteLog(string strReports)
        {
            // The install log is written into the folder under the name each test passes to
            // GetInstalledReports.
            File.WriteAllText(Path.Combine(m_strDir, "report_install_log.xml"), "<ReportLog>" + strReports + "</ReportLog>");
        }

        [Fact]
        public void ReportsWithTheirFileAreInstalledAndTheOthersCorrupted()
        {
            // Four entries: a padded name, one with visible 0, one with a non-numeric visible and
            // an unknown type, and one whose file is never created.
            WriteLog("<report name=' Graphs ' file='Graphs.dll' visible='1' reportType='13'/>" +
                     "<report name='Lines' file='Lines.dll' visible='0' reportType='17'/>" +
                     "<report name='Odd' file='Odd.dll' visible='yes' reportType='99'/>" +
                     "<report name='Gone' file='Gone.dll' visible='1' reportType='3'/>");
            foreach (string f in new[] { "Graphs.dll", "Lines.dll", "Odd.dll" })
                File.WriteAllText(Path.Combine(m_strDir, f), "");

            List<UDT.STReport> corrupted = new List<UDT.STReport>();
            List<UDT.STReport> installed = ReportHelper.GetInstalledReports(ref corrupted, m_strDir, m_strDir, "report_install_log.xml");

            // Entries with files come back in log order. Names are trimmed and only visible '1'
            // counts as visible. Types 13 and 17 map to their report kinds, and the unknown 99
            // falls back to EGeneralRpt.
            Assert.Equal(3, installed.Count);
            Assert.Equal("Graphs", installed[0].Name);
            Assert.Equal("Graphs.dll", installed[0].File);
            Assert.True(installed[0].bVisible);
            Assert.Equal(UDT.ReportType.EGraphicalRpt, installed[0].eTypeReport);
            Assert.False(installed[1].bVisible);
            Assert.Equal(UDT.ReportType.EPublicTransport2, installed[1].eTypeReport);
            Assert.False(installed[2].bVisible);
            Assert.Equal(UDT.ReportType.EGeneralRpt, installed[2].eTypeReport);

            // The entry without a file is the only one listed as corrupted, and its type is still
            // read.
            UDT.STReport gone = Assert.Single(corrupted);
            Assert.Equal("Gone", gone.Name);
            Assert.Equal(UDT.ReportType.ERegionalReportsRpt, gone.eTypeReport);
        }

        [Fact]
        public void AMissingLogOrAttributeFailsWithAPlainException()
        {
            List<UDT.STReport> corrupted = new List<UDT.STReport>();
            // Without the log file the call throws a plain Exception with this message; an entry
            // missing reportType also throws a plain Exception.
            Exception ex = Assert.Throws<Exception>(() => ReportHelper.GetInstalledReports(ref corrupted, m_strDir, m_strDir, "report_install_log.xml"));
            Assert.Equal("File dosen't exist.", ex.Message);

            WriteLog("<report name='NoType' file='NoType.dll' visible='1'/>");
            Assert.Throws<Exception>(() => ReportHelper.GetInstalledReports(ref corrupted, m_strDir, m_strDir, "report_install_log.xml"));
        }
    }
}

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Smart_Tracker_Reports;
using STmodConstants;
using Xunit;

// The report tests read the program's static state (ReportHelper's mask, database) that the start sets.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The report window, started as Program.Main starts it with 9 values (RunReportsUI, then frmMain) but shown
    /// without Application.Run: its events are processed, it is inspected and disposed.
    /// </summary>
    public class MainWindowTests
    {
        [Fact]
        public void StartWritesCommonConfigAndShowsTheCategoriesOfTheInstalledReports()
        {
            // The code reads report_install_log.xml, Reports\ and languages\ beside the exe (Application.StartupPath),
            // under the test host the host's folder: the built layout (bin/) is copied there for the test.
            string strBin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
            string strStartup = Application.StartupPath;
            File.Copy(Path.Combine(strBin, "report_install_log.xml"), Path.Combine(strStartup, "report_install_log.xml"), true);
            foreach (string strDir in new[] { "Reports", Path.Combine("languages", "ALB") })
            {
                Directory.CreateDirectory(Path.Combine(strStartup, strDir));
                foreach (string strDll in Directory.GetFiles(Path.Combine(strBin, strDir), "*.dll"))
                    File.Copy(strDll, Path.Combine(strStartup, strDir, Path.GetFileName(strDll)), true);
            }
            try
            {
                ReportHelper.DBName = "Fleet";
                string strConfig = ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\common_config.xml";
                File.Delete(strConfig);
                string[] strArgs = { "SmartTrackerReports.exe", "Fleet|1", "dispatcher", "fleet", "1", "1", "0", "ALB", "%n", "%f %l" };
                typeof(frmMain).Assembly.GetType("Smart_Tracker_Reports.Program")
                    .GetMethod("RunReportsUI", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { strArgs });
                // Then as Main goes on.
                Smart_Tracker_Reports.STConstants.CURRENT_LANGUAGE = Smart_Tracker_Reports.CommonMethods.strLanguage;
                Smart_Tracker_Reports.STConstants.APP_RPT_COMPONENTS_FOLDER = strStartup + "\\Reports";

                XmlDocument config = new XmlDocument();
                config.Load(strConfig);
                Assert.Equal("Fleet", config.SelectSingleNode("//settings/database/@value").Value);
                Assert.Equal("%f %l", config.SelectSingleNode("//settings/driver_mask/@value").Value);
                Assert.Equal("1", config.SelectSingleNode("//settings/use_cache/@value").Value);

                List<UDT.STReport> corrupted = new List<UDT.STReport>();
                Assert.Equal(17, Smart_Tracker_Reports.CommonMethods.GetInstalledReports(ref corrupted).Count(r => r.eTypeReport == UDT.ReportType.EGeneralRpt));
                Assert.Empty(corrupted);

                using (frmMain frm = new frmMain())
                {
                    frm.Show();
                    Application.DoEvents();
                    MenuStrip menu = frm.MainMenuStrip;
                    // The menu bar lies inside the window, below its top edge.
                    Assert.True(menu.PointToScreen(System.Drawing.Point.Empty).Y >= frm.Top);
                    ToolStripMenuItem reports = (ToolStripMenuItem)menu.Items["mnuReports"];
                    // Only these categories have installed reports; the other categories are removed.
                    Assert.Equal(new[] { "mnuCommonReports", "mnuFuelReport", "mnuRegionReport", "mnuCurrentMoment", "mnuDayPart", "publicTransportToolStripMenuItem",
                        "mnuCombinedAlerts", "mnuCompareFuelReport", "mnuAutoparkReport" }, reports.DropDownItems.Cast<ToolStripItem>().Select(i => i.Name));
                    Assert.True(reports.DropDownItems[0].Available);
                    Assert.Equal("frmMain_mnuCommonReports", reports.DropDownItems[0].Text);
                }
            }
            finally
            {
                File.Delete(Path.Combine(strStartup, "report_install_log.xml"));
                Directory.Delete(Path.Combine(strStartup, "Reports"), true);
                Directory.Delete(Path.Combine(strStartup, "languages"), true);
            }
        }
    }
}

/*
 * Drives two Windows Forms screens through private fields and handlers reached by reflection. One
 * is the wizard's reports page, where reports move between two lists by double-click. The other is
 * the report desktop, which groups report files and deletes the chosen ones. Each test hands its
 * body to SettingsTests.OnOwnThread. Field and Call throw when the named member is missing, so a
 * renamed field or handler fails the test at once.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Smart_Tracker_Reports;
using Smart_Tracker_Reports.WizardPages;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// The lists of reports on Mono's ListView: the wizard's reports page, shown and painted after each move, and the
    /// report desktop: its groups and the deletion of chosen reports.
    /// </summary>
    public class ReportListsTests
    {
        internal static T Field<T>(object obj, string strName)
        {
            // Reads a private instance field by name; GetField returns null for an unknown name,
            // and the GetValue call then throws NullReferenceException.
            return (T)obj.GetType().GetField(strName, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(obj);
        }

        private static void Call(object obj, string strName, params object[] args)
        {
            // Invokes a private instance method; an exception thrown inside it arrives wrapped in
            // TargetInvocationException.
            obj.GetType().GetMethod(strName, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(obj, args);
        }

        [Fact]
        public void ReportsPageMovesEveryReportOfACategoryOneByOneAndBack()
        {
            SettingsTests.OnOwnThread(MoveEveryReport);
        }

        private static void MoveEveryReport()
        {
            List<Exception> errors = new List<Exception>();
            // Exceptions raised during event handling and painting go to
            // Application.ThreadException instead of the test, so they are collected and checked
            // at the end; the handler is removed in finally.
            ThreadExceptionEventHandler handler = (sender, e) => errors.Add(e.Exception);
            Application.ThreadException += handler;
            try
            {
                using (Form frm = new Form { Width = 760, Height = 560 })
                {
                    uctlReportPage page = new uctlReportPage { Dock = DockStyle.Fill };
                    frm.Controls.Add(page);
                    ListView lvReports = Field<ListView>(page, "lvReports"), lvSelected = Field<ListView>(page, "lvSelectedReports");
                    // Seventeen reports start in the left list.
                    for (int i = 1; i <= 17; i++)
                        lvReports.Items.Add("Report " + i);
                    // Showing the form and pumping messages creates the window handles before any
                    // move.
                    frm.Show();
                    Application.DoEvents();
                    // A double-click on the first report of a list, one report after the other, each move painted.
                    foreach (string strList in new[] { "lvReports", "lvSelectedReports", "lvReports" })
                    {
                        ListView lv = Field<ListView>(page, strList);
                        for (int i = 0; i < 17; i++)
                        {
                            // Only the first item is selected before each double-click, so each
                            // call acts on a single report.
                            lv.SelectedItems.Clear();
                            lv.Items[0].Selected = true;
                            Call(page, strList + "_MouseDoubleClick", lv, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
                            // Refresh paints at once, so a fault in painting after a move shows up
                            // before the next move.
                            frm.Refresh();
                            Application.DoEvents();
                        }
                    }
                    // Three passes of 17 moves, left to right, back, then right again, leave all
                    // 17 in the chosen list.
                    Assert.Empty(errors);
                    Assert.Empty(lvReports.Items);
                    Assert.Equal(17, lvSelected.Items.Count);
                }
            }
            finally
            {
                Application.ThreadException -= handler;
            }
        }

        [Fact]
        public void DesktopGroupsTheReportsByKindAndDeletesTheSelectedOnesOfSeveralGroups()
        {
            SettingsTests.OnOwnThread(GroupAndDelete);
        }

        private static void GroupAndDelete()
        {
            // The group headers are Common strings, read beside the exe (the test host's folder).
            string strBin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
            // The language folder beside the startup path gets copies of the ALB resource DLLs
            // from the bin folder three levels up.
            string strLanguage = Path.Combine(Application.StartupPath, "languages", "ALB");
            Directory.CreateDirectory(strLanguage);
            foreach (string strDll in Directory.GetFiles(Path.Combine(strBin, "languages", "ALB"), "*.dll"))
                File.Copy(strDll, Path.Combine(strLanguage, Path.GetFileName(strDll)), true);
            STConstants.CURRENT_LANGUAGE = "ALB";
            // The report folder gets a trailing separator because file paths are built by
            // concatenating names onto it.
            STConstants.APP_RPT_FOLDER = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(STConstants.APP_RPT_FOLDER);
            try
            {
                Hashtable reports = new Hashtable();
                foreach (string strName in new[] { "DistanceOutsideRegionRpt_", "DistancePerDayRpt_", "GeneralOvertimeRpt_", "OvertimeRpt_",
                    "UrbanSuburbanDrivingRpt_", "EngineHoursExpensesRpt__" })
                {
                    // Each report is keyed by file name with its full path as the value, and an
                    // empty file is written for it.
                    reports[strName + "1.xml"] = STConstants.APP_RPT_FOLDER + strName + "1.xml";
                    File.WriteAllText(STConstants.APP_RPT_FOLDER + strName + "1.xml", "");
                }
                using (frmDesktop frm = new frmDesktop(true, reports, null))
                {
                    // The null is wrapped in an array so the method gets one null argument; a bare
                    // null would be taken as the params array itself.
                    Call(frm, "ConfigureListview", new object[] { null });
                    ListView lv = Field<ListView>(frm, "lvReports");
                    // Six reports fall into three groups; the headers are sorted so their order in
                    // the list does not matter.
                    Assert.Equal(new[] { "lvReports_EngineHoursExpensesRpt_EngineHoursExpensesRpt", "lvReports_OtherRpt", "lvReports_OvertimeRpt" },
                        lv.Groups.Cast<ListViewGroup>().Select(g => g.Header).OrderBy(h => h));

                    Assert.NotEqual(IntPtr.Zero, lv.Handle);  // Mono's ListView selects only with its window made
                    foreach (ListViewItem item in lv.Items)
                        item.Selected = !item.Text.StartsWith("DistancePerDay") && !item.Text.StartsWith("EngineHours");
                    // Deleting removes the chosen files, list items and Hashtable entries, leaving
                    // two of each.
                    Call(frm, "DeleteReports", true);
                    Assert.Equal(new[] { "DistancePerDayRpt_1.xml", "EngineHoursExpensesRpt__1.xml" },
                        Directory.GetFiles(STConstants.APP_RPT_FOLDER).Select(Path.GetFileName).OrderBy(f => f));
                    Assert.Equal(2, lv.Items.Count);
                    Assert.Equal(2, reports.Count);
                }
            }
            finally
            {
                // Both the copied languages folder and the report folder are removed even when an
                // assertion fails.
                Directory.Delete(Path.Combine(Application.StartupPath, "languages"), true);
                Directory.Delete(STConstants.APP_RPT_FOLDER, true);
            }
        }
    }
}

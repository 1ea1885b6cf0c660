/*
 * Opens the common settings dialog and its pages in process against a prepared setup. The
 * constructor copies the install log and report DLLs beside the test host, points the program's
 * static settings at the sample database and a SettingsTests report folder, and snapshots two
 * registry keys. Dispose deletes that folder and the copies, then writes back the keys, the mask
 * and the database name. Form tests run on a fresh STA thread through OnOwnThread, and Answer
 * closes and counts the message boxes shown while an action runs. The other tests save
 * visible-report flags and signatures and read them back through the calls a report build uses.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Smart_Tracker_Reports;
using Smart_Tracker_Reports.SettingsPages;
using STmodConstants;
using Xunit;

namespace SmartTrackerReports.Tests
{
    using CommonMethods = Smart_Tracker_Reports.CommonMethods;
    using ReportMethods = Smart_Tracker_Reports.ReportMethods;
    using STConstants = Smart_Tracker_Reports.STConstants;

    /// <summary>
    /// The common settings (Tools menu) as the main window opens them: the built reports and the install log beside
    /// the exe (the test host's folder), a report folder of its own, the sample data as the engine's database. The
    /// registry keys the dialog writes, the mask and the copied files are put back afterwards.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// The keys under HKCU that these tests may change; each is snapshotted in the constructor
        /// and rebuilt in Dispose.
        /// </summary>
        private static readonly string[] RegistryKeys = { @"Software\NorvoRo\Settings\ReportCommonSettings", @"Software\NorvoRo\Settings\ReportLogo" };
        /// <summary>
        /// One entry per key in RegistryKeys, in the same order; an entry is null when its key did
        /// not exist.
        /// </summary>
        private readonly Dictionary<string, object>[] m_savedKeys;
        /// <summary>
        /// Static values the tests change, kept so Dispose can put them back.
        /// </summary>
        private readonly string m_strMask = ReportHelper.Mask, m_strDbName = ReportHelper.DBName;
        /// <summary>
        /// The folder the program treats as its exe folder, here the test host's; the install log
        /// and report DLLs are copied into it.
        /// </summary>
        private readonly string m_strStartup = Application.StartupPath;

        /// <summary>
        /// xUnit builds a new instance for every test, so this setup and Dispose run around each
        /// one.
        /// </summary>
        public SettingsTests()
        {
            m_savedKeys = RegistryKeys.Select(Snapshot).ToArray();
            string strBin = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin");
            File.Copy(Path.Combine(strBin, "report_install_log.xml"), Path.Combine(m_strStartup, "report_install_log.xml"), true);
            Directory.CreateDirectory(Path.Combine(m_strStartup, "Reports"));
            foreach (string strDll in Directory.GetFiles(Path.Combine(strBin, "Reports"), "*.dll"))
                File.Copy(strDll, Path.Combine(m_strStartup, "Reports", Path.GetFileName(strDll)), true);
            // A backslash path, as the program builds its own; the report components come from the
            // copied DLLs.
            STConstants.APP_RPT_COMPONENTS_FOLDER = m_strStartup + "\\Reports";
            STConstants.CURRENT_LANGUAGE = "ALB";
            CommonMethods.strDbName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "GeneralDay.xml");
            CommonMethods.strUserName = "dispatcher";
            CommonMethods.strPassword = "fleet";
            // A database name of its own makes GetReportDbPath a folder that Dispose can delete
            // whole.
            ReportHelper.DBName = "SettingsTests";
            Directory.CreateDirectory(ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\");
        }

        public void Dispose()
        {
            // Removes the report folder with everything the tests wrote into it.
            Directory.Delete(ReportHelper.GetReportDbPath() + "\\", true);
            for (int i = 0; i < RegistryKeys.Length; i++)
                Restore(RegistryKeys[i], m_savedKeys[i]);
            ReportHelper.Mask = m_strMask;
            ReportHelper.DBName = m_strDbName;
            File.Delete(Path.Combine(m_strStartup, "report_install_log.xml"));
            Directory.Delete(Path.Combine(m_strStartup, "Reports"), true);
        }

        private static Dictionary<string, object> Snapshot(string strKey)
        {
            // Opened read-only; a missing key gives null, which Restore reads as delete and do not
            // recreate.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(strKey))
                return key == null ? null : key.GetValueNames().ToDictionary(n => n, n => key.GetValue(n));
        }

        private static void Restore(string strKey, Dictionary<string, object> values)
        {
            // With false, a missing key raises no error; deleting first also drops any values a
            // test added that the snapshot lacks.
            Registry.CurrentUser.DeleteSubKeyTree(strKey, false);
            if (values != null)
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(strKey))
                    foreach (KeyValuePair<string, object> value in values)
                        key.SetValue(value.Key, value.Value);
        }

        private static T Find<T>(Control parent, string strName) where T : Control
        {
            // Searches all nested controls by Name; Single fails the test when the name is missing
            // or appears twice.
            return (T)parent.Controls.Find(strName, true).Single();
        }

        /// <summary>Runs the action, answering every message box it shows; returns how many it showed.</summary>
        internal static int Answer(Action action)
        {
            int nShown = 0;
            // A WinForms timer ticks on this thread's message loop, so it fires only while the
            // action pumps messages, as a modal box does; every 50 ms it closes each open message
            // box.
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form frm in Application.OpenForms.OfType<frmDlgMsgShowAgain>().ToList())
                    {
                        nShown++;
                        frm.Close();
                    }
                };
                timer.Start();
                action();
            }
            // The count tells a test whether the action warned, for example 1 for a rejected fuel
            // threshold.
            return nShown;
        }

        /// <summary>
        /// Runs the action on a thread of its own, whose message loop holds only its own windows' timers (a window
        /// another test disposed unclosed keeps its timer on that test's thread).
        /// </summary>
        internal static void OnOwnThread(Action action)
        {
            Exception error = null;
            // Exceptions are caught on the worker and rethrown on the calling thread.
            Thread thread = new Thread(() => { try { action(); } catch (Exception ex) { error = ex; } });
            // WinForms controls and their message loop require an STA thread.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        private static frmCommonSettings Open()
        {
            // Show rather than ShowDialog keeps control with the test; DoEvents handles the
            // messages queued by showing the form before its controls are read.
            frmCommonSettings frm = new frmCommonSettings();
            frm.Show();
            Application.DoEvents();
            return frm;
        }

        /// <summary>
        /// The dialog needs a thread with a message loop of its own for Answer's timer to work.
        /// </summary>
        [Fact]
        public void OkStaysOpenOnAFuelThresholdBelowOneThenSavesThePagesAndTheMaskOfTheChosenFields()
        {
            OnOwnThread(SaveAndReopen);
        }

        private static void SaveAndReopen()
        {
            using (frmCommonSettings frm = Open())
            {
                // A fuel threshold of 0 is rejected: one message box, and the form stays open.
                Find<TextBox>(frm, "txtIgnoreRefuel").Text = "0";
                Assert.Equal(1, Answer(() => Find<Button>(frm, "btnOK").PerformClick()));
                Assert.True(frm.Visible);

                Find<TextBox>(frm, "txtIgnoreRefuel").Text = "5";
                Find<CheckBox>(frm, "checkUseSTPresentation").Checked = false;
                Find<ComboBox>(frm, "comboBox1").SelectedIndex = 2;      // name
                Find<ComboBox>(frm, "comboBox2").SelectedIndex = 1;      // registration number
                Find<ComboBox>(frm, "comboDelimiter").SelectedIndex = 4; // ","
                Find<TextBox>(frm, "textBoxPassword").Text = "smtp secret";
                // With valid input, OK shows no message and sets DialogResult to OK.
                Assert.Equal(0, Answer(() => Find<Button>(frm, "btnOK").PerformClick()));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The mask is built from the chosen fields, each followed by the delimiter: index 2
            // gives %n, index 1 gives %c, and the third combo at 0 adds nothing.
            Assert.Equal("%n,%c,", ReportHelper.Mask);
            // The e-mail password is not kept as text in the registry.
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(RegistryKeys[0]))
                Assert.NotEqual("smtp secret", key.GetValue("strPassword"));

            // The next opening shows what was saved; no recipients were saved, so diagnostics may be sent.
            using (frmCommonSettings frm = Open())
            {
                // A fresh form shows the values read back from storage.
                Assert.Equal("5", Find<TextBox>(frm, "txtIgnoreRefuel").Text);
                Assert.False(Find<CheckBox>(frm, "checkUseSTPresentation").Checked);
                // comboBox3 was never touched and is still at 0.
                Assert.Equal(new[] { 2, 1, 0, 4 }, new[] { "comboBox1", "comboBox2", "comboBox3", "comboDelimiter" }.Select(n => Find<ComboBox>(frm, n).SelectedIndex));
                Assert.Empty(Find<ListView>(frm, "listViewEMails").Items);
                // The stored form of the password is turned back into its text on opening.
                Assert.Equal("smtp secret", Find<TextBox>(frm, "textBoxPassword").Text);
                // Turning on diagnostics with an empty recipient list raises no message.
                Find<CheckBox>(frm, "checkBoxSendInfo").Checked = true;
                Assert.Equal(0, Answer(() => Find<Button>(frm, "btnOK").PerformClick()));
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
        }

        /// <summary>
        /// Runs on the test thread; the page is created but never shown.
        /// </summary>
        [Fact]
        public void VisibleReportsPageWritesTheFlagsThatTheInstalledReportsAndItsNextOpeningReadBack()
        {
            uctrlVisibleReportsPage page = new uctrlVisibleReportsPage();
            // Unticks one report by its item key; SaveChanges writes the flags.
            Find<ListView>(page, "lvReports").Items["RoutesRpt"].Checked = false;
            page.SaveChanges();

            List<UDT.STReport> corrupted = new List<UDT.STReport>();
            // GetInstalledReports reads the copied report DLLs and the flags, and RoutesRpt must
            // be the only hidden report.
            Assert.Equal(new[] { "RoutesRpt" }, CommonMethods.GetInstalledReports(ref corrupted).Where(r => !r.bVisible).Select(r => r.Name));
            // A new page reads the same flags back as unchecked items.
            ListView reread = Find<ListView>(new uctrlVisibleReportsPage(), "lvReports");
            Assert.Equal(new[] { "RoutesRpt" }, reread.Items.Cast<ListViewItem>().Where(i => !i.Checked).Select(i => i.Name));
        }

        [Fact]
        public void ASignatureSavedForAReportIsLoadedBackAndCarriedByThatReportOnly()
        {
            // Two signatures, each tied to one report; Save followed by a new manager's Load must
            // keep the position, name and report list of each.
            SignaturesManager sm = new SignaturesManager();
            sm.arrSignatures.Add(new SignaturesManager.ReportSignature { strPosition = "Accountant", strName = "Maria Ivanova", arrReports = { "RoutesRpt" } });
            sm.arrSignatures.Add(new SignaturesManager.ReportSignature { strPosition = "Dispatcher", strName = "Ivan Petrov", arrReports = { "GeneralSummaryRpt" } });
            sm.Save();

            SignaturesManager loaded = new SignaturesManager();
            loaded.Load();
            // Compared in saved order, each as position, name and comma-joined reports.
            Assert.Equal(new[] { "Accountant Maria Ivanova RoutesRpt", "Dispatcher Ivan Petrov GeneralSummaryRpt" },
                loaded.arrSignatures.Select(s => s.strPosition + " " + s.strName + " " + string.Join(",", s.arrReports.Cast<string>())));

            // The report built afterwards, exported as the desktop exports it.
            string strXml = ReportHelper.GetReportDbPath() + "\\GeneralSummaryRpt_1.xml", strFile = ReportHelper.GetReportDbPath() + "\\report.pdf";
            File.WriteAllText(strXml, "<actions><action><device>101</device></action></actions>");
            // Exports to PDF; the test then reads the file as text to find the signature block.
            Assert.True(ReportMethods.ExportReports("GeneralSummaryRpt", strXml, ICOMExportFormatType.eIcomPortableDocFormat, strFile));
            string strText = File.ReadAllText(strFile);
            Assert.Contains("[signatures]", strText);
            // Only the signature tied to GeneralSummaryRpt appears, its position followed by
            // padding and the name; the RoutesRpt signature is left out.
            Assert.Matches(@"Dispatcher: +\| /Ivan Petrov/", strText);
            Assert.DoesNotContain("Maria", strText);
        }
    }
}

/*
 * Runs the scheduled-report pipeline from start to finish. NewTask builds a two-day daily task
 * with one distance report and its devices, and the test saves it under a temporary HOME. RunMono
 * then starts the generator or the console program under mono. The test checks the export folders,
 * the Working and Backup folders, the log, and the mail that ReceiveOneMail captures. Other tests
 * call the task's own methods in process: the due-time rule of CanCreateReport, the split of
 * devices into sub-tasks, the restore from backup, and the wizard page that turns the period off
 * for fuel reports. Each test creates its own folder and deletes it in finally, together with
 * report folders left in the temp directory.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using DataAnalysatorTestN;
using Smart_Tracker_Reports;
using STmodConstants;
using Xunit;

namespace SmartTrackerReports.Tests
{
    /// <summary>
    /// Scheduled reports: a task as the configurator saves it (ReportsTask), the scheduler (bin/ReportsGenerator.exe)
    /// and the console run it starts (bin/SmartTrackerReports.exe console ...), on the engine stand-in's sample database
    /// (bin/data/Fleet.xml: 2024-03-04 and 05, group 1 = Truck 1 (101) and Truck 2).
    /// </summary>
    public class ScheduledTasksTests
    {
        /// <summary>
        /// Three levels up from the test output folder, the bin folder that holds the built
        /// programs and the sample data they read.
        /// </summary>
        private static readonly string Bin = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "bin"));
        /// <summary>
        /// First day of the sample data and start of every task period here, so a two-day period
        /// covers 2024-03-04 and 2024-03-05.
        /// </summary>
        private static readonly DateTime Begin = new DateTime(2024, 3, 4);

        /// <summary>A daily task of two days from 2024-03-04 (due 2024-03-07 00:00) as the configurator's pages fill it,
        /// its files in strFolder (the program's backslash paths).</summary>
        private static ReportsTask NewTask(string strFolder, string strName, string strExport, params string[] devices)
        {
            ReportsTask task = new ReportsTask();
            task.Task_name = strName;
            task.Language = "ALB";
            task.Export_path = strExport;
            // Two export format codes; the tests below find two files per report, one .doc and one
            // .pdf.
            task.listExportTypes = new System.Collections.Generic.List<string> { "3", "5" };
            task.DayCount = 2;
            // With DayCount 2 the period runs from here to Begin + 2 days; after a run, the
            // generator test expects Last_generate_time to equal exactly that end.
            task.Last_generate_time = Begin;
            task.Start_time = TimeSpan.Zero;
            // Each page tag comes clean from GetCleanPageTag before it is filled; the report page
            // holds one report and the device page one entry per argument.
            task.XmlWizard.AddValue(task.XmlWizard.GetCleanPageTag("rep_page"), "rpt", "DistancePerDayRpt");
            System.Xml.XmlNode dev = task.XmlWizard.GetCleanPageTag("dev_page");
            foreach (string strDev in devices)
                task.XmlWizard.AddValue(dev, "device", strDev);
            // Joined with backslashes like the program's own paths rather than Path.Combine; in
            // the Working folder these names later appear with an index and stamp prefix such as
            // _0_1_.
            task.Wizard_file = strFolder + "\\report_wizard_0_" + strName + ".xml";
            task.Generation_file = strFolder + "\\report_generation_0_" + strName + ".xml";
            return task;
        }

        private static string NewFolder()
        {
            // A GUID-named folder per call keeps tests from sharing files; callers delete it in
            // their finally blocks.
            string strFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(strFolder);
            return strFolder;
        }

        /// <summary>Runs a program of bin/ with mono, HOME (work folder, registry) at strHome; returns its output.</summary>
        private static string RunMono(string strHome, out int nExitCode, params string[] args)
        {
            // Each argument is wrapped in double quotes so a path with spaces stays one argument.
            ProcessStartInfo start = new ProcessStartInfo("mono", string.Join(" ", args.Select(a => "\"" + a + "\"")));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            // Mono resolves both the user's config folder and its file-based registry from HOME,
            // so the child process sees only this folder's settings.
            start.EnvironmentVariables["HOME"] = strHome;
            using (Process proc = Process.Start(start))
            {
                // Reading all of stdout before WaitForExit keeps a child that fills the pipe
                // buffer from blocking; only stdout is redirected.
                string strOut = proc.StandardOutput.ReadToEnd();
                // A two-minute limit, so a hung run fails the test instead of stalling it.
                Assert.True(proc.WaitForExit(120000));
                nExitCode = proc.ExitCode;
                return strOut;
            }
        }

        /// <summary>A one-mail SMTP server: answers each command, returns the whole conversation.</summary>
        private static Task<string> ReceiveOneMail(TcpListener listener)
        {
            // Runs on a pool thread so the test can start the generator meanwhile; the listener
            // must already be started, and only the first connection is served.
            return Task.Run(() =>
            {
                using (TcpClient client = listener.AcceptTcpClient())
                using (StreamReader reader = new StreamReader(client.GetStream()))
                using (StreamWriter writer = new StreamWriter(client.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    StringBuilder mail = new StringBuilder();
                    // The greeting comes first because SMTP clients wait for the 220 line before
                    // they send EHLO or HELO.
                    writer.WriteLine("220 localhost");
                    for (string line; (line = reader.ReadLine()) != null;)
                    {
                        mail.AppendLine(line);
                        // Commands are matched on their first four letters, case-insensitively,
                        // and shorter lines are kept whole; any command other than DATA and QUIT
                        // gets a plain 250.
                        string strCmd = line.Length < 4 ? line : line.Substring(0, 4).ToUpperInvariant();
                        if (strCmd == "DATA")
                        {
                            writer.WriteLine("354 go on");
                            // Message lines up to the lone dot go into the transcript too, so the
                            // test can search headers such as Subject; a closed connection also
                            // ends this loop.
                            while ((line = reader.ReadLine()) != "." && line != null)
                                mail.AppendLine(line);
                            writer.WriteLine("250 queued");
                        }
                        else if (strCmd == "QUIT")
                        {
                            writer.WriteLine("221 bye");
                            // Leaving after QUIT lets the task finish and yield the transcript
                            // even if the client keeps the socket open.
                            break;
                        }
                        else
                            writer.WriteLine("250 ok");
                    }
                    // The transcript: every command line and every message line, one per line.
                    return mail.ToString();
                }
            });
        }

        /// <summary>
        /// The task began at Begin with a two-day period long past, so the generator finds it due
        /// on its first pass; the test then checks the export tree, the moved schedule, the emptied
        /// Working and Backup folders, the log and the mailed log.
        /// </summary>
        [Fact]
        public void GeneratorRunsTheDueTaskThroughTheConsoleIntoDateFoldersLogsAndMailsTheLog()
        {
            string strHome = NewFolder();
            // The generator looks for tasks in this folder under HOME's .config, which is why HOME
            // is redirected for the child process.
            string strConf = Path.Combine(strHome, ".config", "Cyrivex", "Fleet", "ReportConfiguratorFiles");
            string strExport = Path.Combine(strHome, "export");
            Directory.CreateDirectory(strConf);
            // Port 0 lets the system pick a free port; the chosen port is read back from
            // LocalEndpoint for the SMTP setting below.
            TcpListener smtp = new TcpListener(IPAddress.Loopback, 0);
            smtp.Start();
            try
            {
                // The e-mail settings (Mono's registry under HOME) point at the listener.
                string strKey = Path.Combine(strHome, ".mono", "registry", "CurrentUser", "software", "norvoro", "settings", "reportcommonsettings");
                Directory.CreateDirectory(strKey);
                // Mono keeps each registry key as a values.xml file in a folder named by the key
                // path, so this file sets the common settings: SMTP server with the listener's
                // port, sender, diagnostic sending on, and the recipient.
                File.WriteAllText(Path.Combine(strKey, "values.xml"), "<values>" +
                    "<value name=\"strSMTPServer\" type=\"string\">127.0.0.1:" + ((IPEndPoint)smtp.LocalEndpoint).Port + "</value>" +
                    "<value name=\"strEMailAddress\" type=\"string\">reports@example.com</value>" +
                    "<value name=\"bSendDiagnostic\" type=\"string\">True</value>" +
                    "<value name=\"ReceivingEmails\" type=\"string\">admin@example.com</value></values>");
                // As the start writes it, and the task as the configurator saves it.
                ApplicationSettings settings = new ApplicationSettings { Database = "Fleet", UserName = "dispatcher", Password = "fleet",
                    Mask = "%n", DriverMask = "%f %l", Path = Path.Combine(Bin, "SmartTrackerReports.exe"), UseCache = false };
                // Path names the console program that the generator launches for the task.
                settings.SaveSettings(Path.Combine(strConf, "common_config.xml"));
                // Writes the wizard and generation files into the configurator folder, where the
                // generator looks for tasks.
                NewTask(strConf, "Daily", strExport, "g1").Save();
                // Started before the generator so the conversation is read while the generator
                // sends.
                Task<string> mail = ReceiveOneMail(smtp);

                int nExitCode;
                // The exit code is not checked; the outcome is judged from the files and the mail
                // the run leaves.
                RunMono(strHome, out nExitCode, Path.Combine(Bin, "ReportsGenerator.exe"));

                // Date folders of the task's period, one file a report and format, named by task, report and stamp.
                string strDay = Path.Combine(strExport, "2024", "2024_3", "2024_3_4");
                // Sorting puts the .doc before the .pdf; the year, year_month, year_month_day
                // layout has unpadded month and day, as 2024_3_4 shows.
                string[] files = Directory.GetFiles(strDay).Select(Path.GetFileName).OrderBy(f => f).ToArray();
                Assert.Equal(2, files.Length);
                Assert.Matches(@"^Daily_DistancePerDayRpt_\d+\.doc$", files[0]);
                // Both formats share one base name, stamp included.
                Assert.Equal(Path.ChangeExtension(files[0], ".pdf"), files[1]);
                string strReport = File.ReadAllText(Path.Combine(strDay, files[0]));
                // The registration numbers of both vehicles in the group, so the group was
                // expanded to its devices.
                Assert.Contains("CA1234AB", strReport);
                Assert.Contains("CA5678AB", strReport);

                // The schedule moves on, the sub-tasks and the backup are gone, the log says so and is mailed.
                ReportsTask task = new ReportsTask();
                // Reloaded from disk to see what the generator saved: Last_generate_time has moved
                // from Begin to Begin + 2 days, the end of the period just reported.
                task.LoadGeneration(Path.Combine(strConf, "report_generation_0_Daily.xml"));
                Assert.Equal(Begin.AddDays(2), task.Last_generate_time);
                // Working held the sub-tasks and Backup held the copy of the task; both must be
                // empty after a successful run.
                Assert.Empty(Directory.GetFiles(Path.Combine(strConf, "Working")));
                Assert.Empty(Directory.GetFiles(Path.Combine(strConf, "Backup")));
                // Single requires exactly one log file in the folder.
                string strLog = File.ReadAllText(Directory.GetFiles(strConf, "*.log").Single());
                // The log names the sub-task file by its prefix: sub-task index 0, the run's
                // TimeStampKey, then the generation file name.
                Assert.Contains("_0_" + task.TimeStampKey + "_report_generation_0_Daily.xml", strLog);
                Assert.Contains("Status: OK", strLog);
                // Waits up to ten seconds for the SMTP conversation to end with QUIT.
                Assert.True(mail.Wait(10000));
                Assert.Contains("RCPT TO:<admin@example.com>", mail.Result);
                Assert.Contains("Subject: ReportsGenerator report", mail.Result);
                Assert.Contains("Status: OK", mail.Result);
                // The console run leaves its report data (the program's report folder of that stamp).
                Directory.Delete(Path.Combine(Path.GetTempPath(), "SmartTracker Reports", task.TimeStampKey), true);
            }
            finally
            {
                // Stopped before HOME is deleted; stopping the listener also ends an
                // AcceptTcpClient still waiting in ReceiveOneMail.
                smtp.Stop();
                Directory.Delete(strHome, true);
            }
        }

        /// <summary>
        /// Runs the console program directly on sub-task 0 of a task twice: first while a second
        /// sub-task file exists, then after that file is removed, to see where the output goes each
        /// time.
        /// </summary>
        [Fact]
        public void ConsoleKeepsASubTasksFilesUntilTheLastOneThenMovesThemDatedByName()
        {
            string strHome = NewFolder();
            // A unique task name keeps this test's folder under TemporaryReports apart from other
            // runs.
            string strName = "T" + Guid.NewGuid().ToString("N");
            string strExport = Path.Combine(strHome, "export");
            // Folder where the console run keeps a sub-task's output, named after the task, until
            // the last sub-task has run.
            string strTemp = Path.Combine(Path.GetTempPath(), "TemporaryReports", strName);
            try
            {
                ReportsTask task = NewTask(strHome, strName, strExport, "101");
                task.Date_pos = "1";
                // The stamp 1 shows up in the Working prefix _0_1_ and in the final file names.
                task.TimeStampKey = "1";
                task.Save();
                // Writes the period's begin and end into the wizard; PrepareTask, called with no
                // loader, then writes sub-task 0 into Working.
                task.SetBeginEndTimeWizard();
                task.PrepareTask(null);
                string strWizard = Path.Combine(strHome, "Working", "_0_1_report_wizard_0_" + strName + ".xml");
                // A copy under index 1 acts as a second sub-task still waiting, so the first run
                // is not the last one.
                string strOther = strWizard.Replace("_0_1_", "_1_1_");
                File.Copy(strWizard, strOther);
                string strConfig = Path.Combine(strHome, "common_config.xml");
                new ApplicationSettings { Database = "Fleet", UserName = "dispatcher", Password = "fleet", Mask = "%n", DriverMask = "%f %l" }.SaveSettings(strConfig);
                // Console mode takes the settings file, then the sub-task's wizard file, then its
                // generation file, in that order.
                string[] args = { Path.Combine(Bin, "SmartTrackerReports.exe"), "console", strConfig, strWizard, strWizard.Replace("wizard", "generation") };

                // Another sub-task of the task is still to run: the files wait in the temp folder.
                int nExitCode;
                Assert.Contains("ready", RunMono(strHome, out nExitCode, args));
                // The program's exit code as seen through the low byte that a Unix process exit
                // status keeps.
                Assert.Equal(4444 & 0xFF, nExitCode);
                // Nothing is exported yet; the .doc and the .pdf both wait in the task's temp
                // folder.
                Assert.False(Directory.Exists(strExport));
                Assert.Equal(2, Directory.GetFiles(strTemp).Length);

                // The last one moves them into the export folder itself, the period's first day in the name.
                File.Delete(strOther);
                Assert.Contains("ready", RunMono(strHome, out nExitCode, args));
                // The files land in the export folder itself, not in date folders, named
                // task_report_stamp_year_month_day.
                Assert.Equal(new[] { ".doc", ".pdf" }.Select(e => strName + "_DistancePerDayRpt_1_2024_3_4" + e),
                    Directory.GetFiles(strExport).Select(Path.GetFileName).OrderBy(f => f));
                // The temp folder is removed once its files have moved.
                Assert.False(Directory.Exists(strTemp));
            }
            finally
            {
                Directory.Delete(strHome, true);
                // Both folders lie outside HOME: the task's TemporaryReports folder and the report
                // data folder of stamp 1.
                foreach (string strDir in new[] { strTemp, Path.Combine(Path.GetTempPath(), "SmartTracker Reports", "1") })
                    if (Directory.Exists(strDir))
                        Directory.Delete(strDir, true);
            }
        }

        /// <summary>
        /// Builds tasks in memory and asks CanCreateReport: a task is due once now has passed its
        /// period end plus Delay_days, taken at Start_time.
        /// </summary>
        [Fact]
        public void ATaskIsDueAtItsStartTimeTheDelayAfterItsPeriodEnds()
        {
            // Dates are relative to today, so the cases hold whatever day the test runs.
            DateTime today = DateTime.Today;
            // Builds a fresh task for each case; the log text that CanCreateReport fills is
            // ignored.
            Func<ReportsTask.EPeriod, int, int, DateTime, TimeSpan, bool> due = (period, nDays, nDelay, last, start) =>
            {
                string strLog = "";
                return new ReportsTask { Period = period, DayCount = nDays, Delay_days = nDelay, Last_generate_time = last, Start_time = start }
                    .CanCreateReport(ref strLog);
            };

            // Two days, a day's delay, at midnight: the period that began three days ago is due today, two days ago not yet.
            Assert.True(due(ReportsTask.EPeriod.eDay, 2, 1, today.AddDays(-3), TimeSpan.Zero));
            // Begun two days ago, the period ends today, and a day's delay makes it due tomorrow.
            Assert.False(due(ReportsTask.EPeriod.eDay, 2, 1, today.AddDays(-2), TimeSpan.Zero));
            // One day with no delay: begun yesterday, it ends and is due today at midnight.
            Assert.True(due(ReportsTask.EPeriod.eDay, 1, 0, today.AddDays(-1), TimeSpan.Zero));
            // A week and a month ignore the day count.
            Assert.True(due(ReportsTask.EPeriod.eWeek, 30, 1, today.AddDays(-8), TimeSpan.Zero));
            // A week begun seven days ago ends today, and one day of delay pushes it to tomorrow;
            // eight days back, as in the case above, lands on today.
            Assert.False(due(ReportsTask.EPeriod.eWeek, 1, 1, today.AddDays(-7), TimeSpan.Zero));
            // A month and two days back, with two days' delay, is due today; one day less, in the
            // next case, would be due tomorrow.
            Assert.True(due(ReportsTask.EPeriod.eMonth, 1, 2, today.AddMonths(-1).AddDays(-2), TimeSpan.Zero));
            Assert.False(due(ReportsTask.EPeriod.eMonth, 1, 2, today.AddMonths(-1).AddDays(-1), TimeSpan.Zero));
            // The start time replaces the period end's time of day.
            Assert.True(due(ReportsTask.EPeriod.eDay, 2, 1, today.AddDays(-3).AddHours(23), TimeSpan.Zero));
            // Same period as the due midnight case, but a start time of 23:59:59 puts the due
            // moment late today, still ahead of now; the previous case shows that the 23:00 of the
            // last time is dropped.
            Assert.False(due(ReportsTask.EPeriod.eDay, 2, 1, today.AddDays(-3), new TimeSpan(23, 59, 59)));
        }

        /// <summary>
        /// The wizard is a WinForms form, so it runs on its own STA thread through
        /// SettingsTests.OnOwnThread.
        /// </summary>
        [Fact]
        public void TaskWizardPutsATaskOnNoPeriodWhenTheFuelTypeIsChosen()
        {
            SettingsTests.OnOwnThread(ChooseFuel);
        }

        private static void ChooseFuel()
        {
            // Nothing is saved here, so the temp folder serves as both task folder and export
            // path.
            ReportsTask task = NewTask(Path.GetTempPath(), "Fuel", Path.GetTempPath(), "101");
            task.XmlWizard.AddValue(task.XmlWizard.GetCleanPageTag("split_page"), "split", "2");  // a week
            task.Task_wizard = "0";
            // The task and an empty report list are set through fields before AddPages builds the
            // pages from them.
            using (ReportsConfigurator.frmTaskWizard wizard = new ReportsConfigurator.frmTaskWizard(null, true) { reports = new ReportsList(), m_reportsTask = task })
            {
                wizard.AddPages();
                // Single requires the common page to appear exactly once among the wizard's
                // controls.
                var page = wizard.Controls.OfType<ReportsConfigurator.AddTaskWizardPages.uctrlCommonPage>().Single();
                // The combo boxes are private fields, read through the reflection helper in
                // ReportListsTests.
                System.Windows.Forms.ComboBox type = ReportListsTests.Field<System.Windows.Forms.ComboBox>(page, "comboReportsType");
                System.Windows.Forms.ComboBox period = ReportListsTests.Field<System.Windows.Forms.ComboBox>(page, "comboPeriod");
                // The week split written above shows as index 2 of the period list.
                Assert.Equal(2, period.SelectedIndex);
                // The user picks the fuel reports (the second type).
                type.SelectedIndex = 1;
                // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
                // private handler is invoked by reflection, as a user's choice would invoke it.
                page.GetType().GetMethod("comboReportsType_SelectionChangeCommitted", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(page, new object[] { type, EventArgs.Empty });
                // Choosing fuel reports forces index 0 and locks the combo box.
                Assert.Equal(0, period.SelectedIndex);
                Assert.False(period.Enabled);
            }
        }

        [Fact]
        public void PreparationSplitsTheGroupsDevicesIntoSubTasksOfAHundredAndAnInterruptedRunIsRestoredFromTheBackup()
        {
            string strConf = NewFolder();
            try
            {
                // A loader on the sample day database; the device info for the two-day window is
                // loaded first, so PrepareTask can expand the group.
                ReportDataLoader loader = new ReportDataLoader(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "GeneralDay.xml"), "dispatcher", "fleet", "%f %l");
                loader.LoadDeviceInfo(0, ReportDataLoader.ConvertToUnixTimestamp(Begin), ReportDataLoader.ConvertToUnixTimestamp(Begin.AddDays(2)), true);
                // In this database g1 yields only 101, so the 101 devices split into a first
                // sub-task of 100 (101 and 9000 to 9098) and a second holding only 9099.
                ReportsTask task = NewTask(strConf, "Big", strConf, new[] { "g1" }.Concat(Enumerable.Range(9000, 100).Select(n => n.ToString())).ToArray());
                task.Save();

                // As the generator prepares a due task.
                task.CreateBackUp();
                task.TimeStampKey = "7";
                task.SetBeginEndTimeWizard();
                task.PrepareTask(loader);
                task.SetBeginEndTimeGenerator();
                task.Save();

                ReportsList subTasks = new ReportsList();
                // Reads the sub-task files from the Working folder under the task folder.
                subTasks.LoadSubReports(strConf + "\\");
                // Ordering by generation file name puts the _0_ sub-task first.
                ReportsTask[] subs = subTasks.OrderBy(t => t.Generation_file).ToArray();
                Assert.Equal(2, subs.Length);
                Assert.Equal(new[] { "101", "9000" }, subs[0].XmlWizard.GetArraySubNodes("dev_page").Take(2));
                Assert.Equal(100, subs[0].GetDevsCount());
                Assert.Equal(new[] { "9099" }, subs[1].XmlWizard.GetArraySubNodes("dev_page"));
                Assert.EndsWith("Working\\_1_7_report_wizard_0_Big.xml", subs[1].Wizard_file);
                // Each sub-task carries the period Begin to Begin + 2 days in its times page, as
                // DateTime text in the current culture.
                Assert.Equal(Begin.ToString(), subs[1].XmlWizard.GetValueFromNode("times_page", "begin"));
                Assert.Equal(Begin.AddDays(2).ToString(), subs[1].XmlWizard.GetValueFromNode("times_page", "end"));
                // Sub-task 0 is not the last one while sub-task 1 exists.
                Assert.False(ReportsTask.IsLastSubTask(subs[0]));

                // A run that stopped before its sub-tasks ended: the next run puts the task back as it was.
                foreach (ReportsTask sub in subTasks)
                {
                    // Each sub-task puts the task file back from Backup and is then deleted;
                    // afterwards the task loads with its original start and no times page.
                    sub.RestoreFromBackupTask();
                    subTasks.DeleteFileFromFS(sub);
                }
                ReportsList tasks = new ReportsList();
                // LoadReports reads the task files in the folder itself, not those in Working.
                tasks.LoadReports(strConf + "\\");
                Assert.Equal(Begin, tasks.Single().Last_generate_time);
                Assert.Null(tasks.Single().XmlWizard.GetArraySubNodes("times_page"));
                Assert.Empty(Directory.GetFiles(Path.Combine(strConf, "Working")));
                Assert.Empty(Directory.GetFiles(Path.Combine(strConf, "Backup")));

                // A sub-task file that can't be written (a folder stands at its path) stops the preparation.
                task.TimeStampKey = "8";
                // A folder named like sub-task 0's wizard file under stamp 8 makes writing that
                // file fail.
                Directory.CreateDirectory(Path.Combine(strConf, "Working", "_0_8_report_wizard_0_Big.xml"));
                // Any exception type passes; the test only needs the preparation to stop with an
                // error.
                Assert.ThrowsAny<Exception>(() => task.PrepareTask(loader));
            }
            finally
            {
                Directory.Delete(strConf, true);
            }
        }
    }
}

/*
 * Runs scheduled report generation for each subfolder of the report path that holds
 * ReportConfiguratorFiles\common_config.xml, skipping the whole run if another process already
 * loads this program. For each such folder, Main creates a fresh Program, rolls back and deletes
 * sub reports already found there, loads reports, settings and the data loader, prepares every due
 * report, then runs the external reports executable once per sub report. The static strPathConf
 * and logFile are set by Main for the current folder before the instance methods that read them
 * are called. When a folder is done, its log is closed and then mailed if diagnostics e-mail is
 * configured.
 */
using System;
using System.Linq;
using System.IO;
using System.Diagnostics;
using STmodConstants;

namespace ReportsGenerator
{
    class Program
    {
        /// <summary>
        /// Filled by LoadSettings from common_config.xml; ConnectToDB and the reports executable
        /// path both read it, so LoadSettings must run first.
        /// </summary>
        XmlRepManager commonSettings = new XmlRepManager();
        ReportsList reports = new ReportsList();
        ReportsList subReports = new ReportsList();
        /// <summary>
        /// Static and overwritten by Main for each folder, so RunReportsSub builds its config
        /// argument from whichever folder is being processed.
        /// </summary>
        static string strPathConf = "";
        /// <summary>
        /// Path of the executable started for each sub report, read from the reports_path setting.
        /// </summary>
        string strReportsExe = "";
        /// <summary>
        /// Shared log for the current folder, opened by Main and written directly by RunReportsSub.
        /// </summary>
        static StreamWriter logFile = null;
        /// <summary>
        /// Created by ConnectToDB; RunReportsMain uses it to load device data and prepare each
        /// task.
        /// </summary>
        private DataAnalysatorTestN.ReportDataLoader m_loader;
        /// <summary>
        /// Loaded once in Main before the folder loop; only its e-mail settings are read, in
        /// SendLogToEmail.
        /// </summary>
        static RentaTro.CommonSettingsManager m_reportsSettingsManager = new RentaTro.CommonSettingsManager();       

        /// <summary>
        /// Returns true at the first process other than nCurrentID that has a module named name, so
        /// a second instance finds the first but does not match itself.
        /// </summary>
        public static bool IsProcessOpen(string name, int nCurrentID)
        {
            foreach(Process clsProcess in Process.GetProcesses())
            {
                // The program is one of the process's modules (under Mono the process itself is
                // mono); a process whose modules can't be read has ended or isn't ours.
                try
                {
                    if(clsProcess.Modules.Cast<ProcessModule>().Any(m => m.ModuleName == name) && nCurrentID != clsProcess.Id)
                    {
                        WriteLog(clsProcess.ToString());
                        WriteLog("Process id: " + clsProcess.Id.ToString());
                        return true;
                    }
                }
                catch (Exception)
                {
                }
            }
            
            return false;
        }

        static void Main(string[] args)
        {
            // Exits before any folder is touched when another instance is found.
            if (IsProcessOpen(AppDomain.CurrentDomain.FriendlyName, Process.GetCurrentProcess().Id))
            {
                WriteLog("Process already run");
                return;
            }
            // Eight digits, year then month then day; names the per-folder log so runs on the same
            // day append to one file.
            string strDateTime = DateTime.Now.ToString("yyyyMMdd", System.Globalization.CultureInfo.InvariantCulture);
            try
            {
                // On failure strPathConf stays empty and the folder scan below starts from that
                // value.
                strPathConf = ReportHelper.GetReportPath();
            }
            catch (Exception)
            {
            }
            WriteLog("Reports Generator: START");
            WriteLog("Reports Path:" + strPathConf);

            //get full dir list
            DirectoryInfo dirInfo = new DirectoryInfo(strPathConf);
            m_reportsSettingsManager.LoadData();
            foreach(DirectoryInfo dir in dirInfo.GetDirectories())
            {

                // Rebuilt from GetReportPath rather than strPathConf, because strPathConf is
                // replaced with a folder's config path at the end of each iteration.
                string strPathFile = ReportHelper.GetReportPath();
                strPathFile += dir.Name + "\\ReportConfiguratorFiles\\";
                string strFilePath = strPathFile + "common_config.xml";

                WriteLog("Processing file:" + strFilePath);
                if (File.Exists(strFilePath))
                {
                    strPathConf = strPathFile;
                    logFile = File.AppendText(string.Format("{0}\\{1}.log", strPathConf, strDateTime));
                    // A new instance per folder keeps settings, loader and report lists from
                    // carrying over between folders.
                    Program programInst = new Program();
                    try
                    {

                        // Sub reports already in the folder are restored from their backups and
                        // their files deleted before the main reports are loaded.
                        programInst.reports.LoadSubReports(strPathConf);
                        foreach (ReportsTask rt in programInst.reports)
                        {
                            rt.RestoreFromBackupTask();
                            programInst.reports.DeleteFileFromFS(rt);
                        }
                        programInst.reports.Clear();
                        programInst.reports.LoadReports(strPathConf);

                        programInst.LoadSettings(strPathConf + "common_config.xml");
                        // Needs the database, username and password loaded by LoadSettings just
                        // above.
                        programInst.ConnectToDB();
                    }                 
                    catch (Exception ex)
                    {
                        WriteLog(ex.ToString());
                    }
                    // Each stage has its own try so a failure is logged and the next stage still
                    // runs; for example, if ConnectToDB throws, ProcessReportsMain still runs and
                    // its own failure is caught here.
                    try
                    {
                        programInst.ProcessReportsMain();
                    }
                    catch (Exception ex2)
                    {
                        WriteLog(ex2.ToString());
                    }
                    try
                    {
                        // Sub reports are loaded again because ProcessReportsMain has just created
                        // them.
                        programInst.reports.LoadSubReports(strPathConf);
                        programInst.ProcessReportsSub();
                    }
                    catch (Exception ex3)
                    {
                        WriteLog(ex3.ToString());
                    }

                    if (logFile != null)
                        logFile.Close();

                    // The log is closed first so its full contents are on disk when SendLogToEmail
                    // reads it.
                    string strSendLogFileName = strPathConf + strDateTime + ".log";
                    programInst.SendLogToEmail(strSendLogFileName);
                }
            }
            
            
            WriteLog("Reports Generator: FINISH");
        }

        private void ConnectToDB()
        {
            string strServer=commonSettings.GetValueFromNode("settings", "database");
            string strUser = commonSettings.GetValueFromNode("settings", "username");
            string strPass = commonSettings.GetValueFromNode("settings", "password");
            string strDateFormat = "%f %l %r";
            m_loader = new DataAnalysatorTestN.ReportDataLoader(strServer, strUser, strPass, strDateFormat);
        }
        private void LoadSettings(string filename)
        {
            // The main tag is set before Load so the file is read under the wizards element.
            commonSettings.InitMainTag("wizards");
            commonSettings.Load(filename);
            strReportsExe = commonSettings.GetValueFromNode("settings", "reports_path");
        }

        private void ProcessReportsMain()
        {
            // load reports tasks

            int i = 0;
            // i counts only reports that pass CanCreateReport, so the third report actually
            // created gets 2 as its id.
            foreach (ReportsTask rt in reports)
            {
                WriteLog("ProcessReportsMain:" + rt.GetGenerationFileName());
                string strCheck = "";
                if (rt.CanCreateReport(ref strCheck))
                {
                    WriteLog(strCheck);
                    // A backup is made before the task is changed, so RunReportsSub can restore it
                    // if the external run fails.
                    rt.CreateBackUp();
                    WriteLog("RunReport:" + rt.GetGenerationFileName());
                    RunReportsMain(rt, i);
                    i++;
                }
                else
                {
                    WriteLog(strCheck);
                }
            }
        }
        private void ProcessReportsSub()
        {
            foreach (ReportsTask rtSub in reports)
            {
                RunReportsSub(rtSub);
            }
        }

        private void RunReportsMain(ReportsTask rt, int nId)
        {
            //timestamp key
            rt.TimeStampKey = DateTime.Now.ToString("ddMMyyyyHHmmss")+nId.ToString();

            // Loads device data for the span from the last generation time to the next end time,
            // both as Unix timestamps, with the first argument set to 1 or 0 by the privilege
            // test.
            m_loader.LoadDeviceInfo(ReportHelper.TestPrivilege(131072L)? 1 :0,
                DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(rt.Last_generate_time),
                DataAnalysatorTestN.ReportDataLoader.ConvertToUnixTimestamp(rt.GetNextTimeEnd()),
                true);

            // Wizard times are set before PrepareTask and generator times after it, then the task
            // is saved.
            rt.SetBeginEndTimeWizard();
            rt.PrepareTask(m_loader);
            rt.SetBeginEndTimeGenerator();
            rt.Save();
                  
        }
        private void RunReportsSub(ReportsTask rt)
        {

            ProcessStartInfo startInf;
            Process procRun = new Process();
            string strPara = "console ";
            strPara += "\""+strPathConf + "common_config.xml\" ";
            // Tasks with more than 100 devices are skipped here: nothing is started and nothing is
            // logged for them.
            if (rt.GetDevsCount() <= 100)
            {
                // Arguments are quoted, giving console "config" "wizard" "generation" so paths
                // with spaces stay single arguments.
                strPara += "\"" + rt.Wizard_file + "\" ";
                strPara += "\"" + rt.Generation_file + "\"";
                startInf = new ProcessStartInfo(strReportsExe, strPara);
                procRun.StartInfo = startInf;
                procRun.StartInfo.UseShellExecute = false;
                procRun.StartInfo.RedirectStandardOutput = true;
                logFile.Write("Start: Task:{0} " +
                    "Time: {1}" + Environment.NewLine, rt.Generation_file, DateTime.Now.ToString());
                try
                {
                    WriteLog("Start task: {0}"+rt.Generation_file);
                    procRun.Start();


                    bool okStatus = false;
                    string tmp="";
                    // Output is read to the end before WaitForExit, so the child cannot block on a
                    // full output pipe; any line containing "ready" marks the run as successful.
                    while ((tmp = procRun.StandardOutput.ReadLine()) != null)
                    {
                        WriteLog(tmp);
                        if (tmp.Contains("ready"))
                        {
                            okStatus = true;
                        }
                    }
                    procRun.WaitForExit();
                    WriteLog("End task:" + rt.Generation_file + ", exit code {1} " + procRun.ExitCode);

                    // delete wizard and generation files
                    File.Delete(rt.Wizard_file);
                    // Both input files are deleted whatever the outcome.
                    File.Delete(rt.Generation_file);



                    if (okStatus)
                    {
                        logFile.Write("End: Task:{0}, Time: {1}, ExitCode {2} Status: OK" + Environment.NewLine, rt.Generation_file, DateTime.Now.ToString(), procRun.ExitCode);
                        // The backup is removed only after the last sub task of a report succeeds.
                        if (ReportsTask.IsLastSubTask(rt))
                        {
                            rt.DeleteBackup();
                        }
                    }
                    else
                    {
                        logFile.Write("End: Task:{0} Time: {1}, ExitCode {2} Status: Fail" + Environment.NewLine, rt.Generation_file, DateTime.Now.ToString(), procRun.ExitCode);
                        // A run with no "ready" line rolls the task back to its backup.
                        rt.RestoreFromBackupTask();
                    }
                    logFile.Flush();
                }
                catch (Exception)
                {
                    // Any exception in the block, not only a failed start, is logged with this
                    // message.
                    logFile.Write("End: Task:{0} Time: {1} Status: Fail - Wrong executable" + Environment.NewLine, rt.Generation_file, DateTime.Now.ToString());
                }
            }
        }

        private void SendLogToEmail(string strFileTextToBeSend)
        {
            try
            {
                // Mail is sent only when an SMTP server is set and diagnostic sending is on; an
                // empty log sends nothing, and any error is swallowed.
                if (m_reportsSettingsManager.EMailSettingsObj.SMTPServer != "" && m_reportsSettingsManager.EMailSettingsObj.SendDiagnostic)
                {
                    StreamReader FileContent = new StreamReader(strFileTextToBeSend);

                    string msgToBeSend = FileContent.ReadToEnd();
                    if (msgToBeSend.Length == 0)
                        return;

                    RentaTro.MessageSender mailer = new RentaTro.MessageSender(m_reportsSettingsManager.EMailSettingsObj.SMTPServer,
                        m_reportsSettingsManager.EMailSettingsObj.EMailAddress,
                        m_reportsSettingsManager.EMailSettingsObj.Password,
                        m_reportsSettingsManager.EMailSettingsObj.UseAuthentication);
                    // The same log text is sent separately to each receiving address.
                    foreach(string email in m_reportsSettingsManager.EMailSettingsObj.ListReceivingEmails)
                       mailer.SendEmailMessage(msgToBeSend, email, "ReportsGenerator report", true);
                }
            }
            catch (Exception)
            {

            }

        }


        private static void WriteLog(string msg)
        {
        }
    }
}

/*
 * Runs one unattended report-generation pass from command-line arguments that name three XML
 * settings files. Load reads those files, then LoadSettings copies their values into this object's
 * fields and into shared static settings. ConnectToDB then builds the data loader for the window
 * from the last generation time to now. GenerateReport builds the reports, exports each one in
 * every configured format into a per-task temporary folder, and copies the results to the export
 * folder when the task is its last subtask. Any exception is appended to error.log next to the
 * entry assembly, and the process exit code is set to 2.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.XPath;
using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Windows.Forms;
using DataAnalysatorTestN;
using static UDT;
using System.Reflection;

namespace Smart_Tracker_Reports
{
    class ReportConsole
    {
        #region Fields
        /// <summary>
        /// Assigned by ConnectToDB in Load, passed into report structure building, then cleared
        /// once the structure exists.
        /// </summary>
        ReportDataLoader m_loader;
        /// <summary>
        /// Loaded from strArgs[2]; supplies database credentials, masks and the cache flag.
        /// </summary>
        STmodConstants.XmlRepManager   commonSettings = new STmodConstants.XmlRepManager();
        /// <summary>
        /// Loaded from strArgs[3]; passed to report building and read for the begin date of the
        /// times page.
        /// </summary>
        STmodConstants.XmlRepManager   reportWizard = new STmodConstants.XmlRepManager();
        /// <summary>
        /// Loaded from strArgs[4]; supplies language, export settings, task name and the last
        /// generation time.
        /// </summary>
        STmodConstants.XmlRepManager reportGeneration = new STmodConstants.XmlRepManager();
        /// <summary>
        /// Replaced in LoadSettings by the list that CommonMethods.GetInstalledReports returns.
        /// </summary>
        List<UDT.STReport> listReports = new List<UDT.STReport>();
        /// <summary>
        /// Root destination folder; GetExportFolder may append dated subfolders to it.
        /// </summary>
        String export_path = "";
        /// <summary>
        /// Export format codes kept as strings; GenerateReport maps 0 to 10 to a format and
        /// extension and skips any other code.
        /// </summary>
        List<String> listExportTypes = new List<String>();
        /// <summary>
        /// A value of 1 puts the date at the end of file names; any other value puts it into nested
        /// folders instead.
        /// </summary>
        int nDatePos = 0;
        /// <summary>
        /// Stays at its default unless LoadSettings finds a type number in the wizard file name.
        /// </summary>
        ReportType      rptType = default(ReportType);
        /// <summary>
        /// Subfolder under the system temp path that holds one folder per task.
        /// </summary>
        String      m_strTemporaryFolder = "TemporaryReports";
        /// <summary>
        /// Start of the data window passed to ConnectToDB, read from generator_settings.
        /// </summary>
        DateTime    m_last_generate_time;
        /// <summary>
        /// Kept so GenerateReport can reload the generation file to decide whether this is the last
        /// subtask.
        /// </summary>
        String m_strGenerationFilePath = "";
        #endregion

        /// <summary>
        /// Requires at least five arguments, because indices 2, 3 and 4 are read. Returns true only
        /// when loading, connecting and generating all finish without an exception.
        /// </summary>
        public bool Load(String[] strArgs)
        {
            try
            {
                // get report wizard and report generation paths
                commonSettings.InitMainTag("wizards");
                // InitMainTag runs before Load on each manager, which sets the root tag the file
                // is read under.
                commonSettings.Load(strArgs[2]);

                reportWizard.InitMainTag("wizards");
                reportWizard.Load(strArgs[3]);

                reportGeneration.InitMainTag( "wizards" );
                reportGeneration.Load(strArgs[4]);

                // save generation xml file name
                m_strGenerationFilePath = strArgs[4];

                // load settings from xml file
                LoadSettings( strArgs );

                // Taken after the settings are loaded, so the window runs from the stored last
                // generation time up to this moment.
                DateTime end_generate_time = DateTime.Now;

                // The loader must exist before GenerateReport, which passes it on and later calls
                // Clear on it.
                ConnectToDB( out m_loader
                            ,ReportDataLoader.ConvertToUnixTimestamp(this.m_last_generate_time)
                            ,ReportDataLoader.ConvertToUnixTimestamp(end_generate_time)
                            );

                // generate report
                GenerateReport();

                return true;
            }
            catch (Exception e)
            {
                // save log
                System.IO.FileStream fs1 = new System.IO.FileStream(System.IO.Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) +
                    "\\error.log", System.IO.FileMode.Append);
                // The log is opened in append mode, so each failure adds a block after earlier
                // ones.
                System.IO.StreamWriter w1 = new System.IO.StreamWriter(fs1);

                w1.WriteLine();
                w1.WriteLine();
                // APP_RPT_FOLDER is set inside LoadSettings, so a failure before that point logs
                // whatever value the field held already.
                w1.WriteLine("Location: " + STConstants.APP_RPT_FOLDER);
                w1.WriteLine("Time: " + DateTime.Now.ToString());
                // save task information
                w1.WriteLine("Task: " + strArgs[3]);
                w1.Write(e.ToString());
                w1.Close();
                fs1.Close();

                // Exit code 2 lets the calling process tell a failed run apart, since this method
                // reports the failure only through its return value.
                Environment.ExitCode = 2;
                return false;
            }
        }
        /// <summary>
        /// Reads the report type from the argument file names and fills the static settings used by
        /// the connection and export code; a missing or malformed setting throws here and is logged
        /// by Load.
        /// </summary>
        private void LoadSettings(String[] strArgs)
        {
            char[] delim = { '_' };
            // Both paths are split on '_' and compared token by token, so the generation path must
            // split into at least as many tokens as the wizard path. For example, "t_wizard_5" and
            // "t_generation_5" match at token 1, and "5" becomes rptType.
            String[] s = strArgs[3].Split(delim);
            String[] s1 = strArgs[4].Split(delim);

            for (int i = 0; i < s.Length; i++)
            {

                if (s1[i] == "generation" && s[i] == "wizard")
                    this.rptType = (UDT.ReportType)int.Parse(s[i + 1]);
            }

            CommonMethods.strDbName = commonSettings.GetValueFromNode("settings", "database");
            CommonMethods.strUserName = commonSettings.GetValueFromNode("settings", "username");
            CommonMethods.strPassword = commonSettings.GetValueFromNode("settings", "password");
            CommonMethods.bUseCache = commonSettings.GetValueFromNode("settings", "use_cache");

            // These two flags are set to fixed values and are not read from any settings file.
            CommonMethods.bEngineState = "1";
            CommonMethods.bEnableFiltration = "0";

            CommonMethods.strLanguage = reportGeneration.GetValueFromNode("reports_engine_settings", "language");
            STmodConstants.ReportHelper.Mask = commonSettings.GetValueFromNode("settings", "mask");
            CommonMethods.strDriverMask = commonSettings.GetValueFromNode("settings", "driver_mask");
           STmodConstants.ReportHelper.DBName = commonSettings.GetValueFromNode("settings", "database");
            STConstants.CURRENT_LANGUAGE = CommonMethods.strLanguage;
            
            // The Reports folder under the startup path is created when it is missing.
            STConstants.APP_RPT_COMPONENTS_FOLDER = Application.StartupPath + "\\Reports";
            if (!Directory.Exists(STConstants.APP_RPT_COMPONENTS_FOLDER))
            {
                System.IO.Directory.CreateDirectory(Application.StartupPath + "\\Reports");
            }

            List<UDT.STReport> list_reports = new List<UDT.STReport>();
            // The local list is passed by ref, and the returned list is what gets stored.
            this.listReports = CommonMethods.GetInstalledReports(ref list_reports);

            STmodConstants.ReportHelper.TimeStamp = reportGeneration.GetValueFromNode("reports_engine_settings", "time_stamp");
            // Each run's timestamp gets its own subfolder under the temp path.
            STConstants.APP_RPT_FOLDER = Path.GetTempPath() + "SmartTracker Reports\\" +
                STmodConstants.ReportHelper.TimeStamp + "\\";
            

            this.export_path = reportGeneration.GetValueFromNode("reports_engine_settings", "export_path");
            // int.Parse throws when date_pos is absent or not numeric.
            this.nDatePos = int.Parse(reportGeneration.GetValueFromNode("reports_engine_settings", "date_pos"));

            // A list of export_type sub-nodes is used first. If it returns null, the single
            // export_type value is used, and if that is also missing, code "3" is used, which the
            // switch maps to a .doc export.
            this.listExportTypes = reportGeneration.GetArraySubNodes("export_type");
            if (this.listExportTypes == null)
            {
                this.listExportTypes = new List<String>();
                String ExportType = reportGeneration.GetValueFromNode("reports_engine_settings", "export_type");
                if (ExportType != null)
                    this.listExportTypes.Add(ExportType);
                else
                    this.listExportTypes.Add("3");
            }

            // Becomes the start of the data window in Load.
            this.m_last_generate_time = DateTime.Parse(reportGeneration.GetValueFromNode("generator_settings", "last_generate_time"));
        }
        /// <summary>
        /// Runs an export for every entry in the report dictionary. Its key is used to look up the
        /// report's display name, and its value is a path whose file name gives the report
        /// identifier.
        /// </summary>
        private void GenerateReport()
        {
            frmMain all_reports = new frmMain();

            all_reports.CreateReportStructureEx(listReports, rptType, m_loader,
                reportWizard, true, true);
           
            // The loader is cleared right after the structure is built, once
            // CreateReportStructureEx has been given it.
            m_loader.Clear();

            IDictionaryEnumerator enu = all_reports.m_objDeviceReports.GetEnumerator();
            String[] strRptNameSplitter;
            ReportClass rpt = new ReportClass();
            char[] delim = { '_' };
            char[] delim1 = { '\\' };
            String Task;
            String strInstalledReportName;
            DateTime     dtDateFrom;
            string       strTemporaryFullFolderName;
            STmodConstants.ICOMExportFormatType exportType;
            string       strExportFileName;
            STmodConstants.ReportsTask rTask;
            string ExportPath;

            while (enu.MoveNext())
            {
                // The same task name is read on every iteration, and it names both the temporary
                // folder and the file-name prefix.
                Task = reportGeneration.GetValueFromNode("reports_engine_settings", "task_name");
                // Keeps the last path segment, then its first '_' token. For example,
                // "C:\r\Trips_12.rpt" gives "Trips".
                strRptNameSplitter = enu.Value.ToString().Split(delim1);
                strRptNameSplitter = strRptNameSplitter[strRptNameSplitter.Length - 1].Split(delim);

                strInstalledReportName = CommonMethods.GetReportText(enu.Key.ToString(), ref m_loader);
                // A trailing ".xml" is removed only when the name is longer than four characters,
                // so "Daily.xml" becomes "Daily".
                if (strInstalledReportName.Length > 4)
                {
                    if(strInstalledReportName.Substring(strInstalledReportName.Length - 4, 4) == ".xml")
                        strInstalledReportName = strInstalledReportName.Substring(0, strInstalledReportName.Length - 4);
                }

                strInstalledReportName = Task + "_" + strInstalledReportName;
                // PrepareFilename takes the name by ref and may change it in place.
                STmodConstants.ReportHelper.PrepareFilename(ref strInstalledReportName);

                // This begin date decides both the date suffix in file names and the dated export
                // folder.
                dtDateFrom = DateTime.Parse(reportWizard.GetValueFromNode("times_page", "begin"));

                strTemporaryFullFolderName = System.IO.Path.GetTempPath() + "\\" + m_strTemporaryFolder + "\\" + Task;
                // The folder may have been deleted by the previous iteration's FilnalizeExport, so
                // it is created again here when missing.
                if (!System.IO.Directory.Exists(strTemporaryFullFolderName))
                {
                    System.IO.Directory.CreateDirectory(strTemporaryFullFolderName);
                }

                // Because the default case uses continue, an unknown code skips this export and
                // moves to the next format. Code 0 still exports, with no format and no extension.
                for (int i = 0; i < listExportTypes.Count; i++)
                {
                    exportType = STmodConstants.ICOMExportFormatType.eIcomNoFormat;
                    strExportFileName = "";
                    switch (int.Parse(listExportTypes[i]))
                    {
                        case 0:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomNoFormat;
                            strExportFileName = "";
                            break;
                        case 1:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomCrystalReport;
                            strExportFileName = ".rpt";
                            break;
                        case 2:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomRichText;
                            strExportFileName = ".rtf";
                            break;
                        case 3:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomWordForWindows;
                            strExportFileName = ".doc";
                            break;
                        case 4:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomExcel;
                            strExportFileName = ".xls";
                            break;
                        case 5:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomPortableDocFormat;
                            strExportFileName = ".pdf";
                            break;
                        case 6:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomHTML32;
                            strExportFileName = ".htm";
                            break;
                        case 7:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomHTML40;
                            strExportFileName = ".html";
                            break;
                        case 8:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomExcelRecord;
                            strExportFileName = "_r.xls";
                            break;
                        case 9:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomTabDelimited;
                            strExportFileName = ".txt";
                            break;
                        case 10:
                            exportType = STmodConstants.ICOMExportFormatType.eIcomCSV;
                            strExportFileName = ".csv";
                            break;
                        default:
                            continue;
                    }
                    // temporary file name
                    strExportFileName = GetFileName(strTemporaryFullFolderName, strInstalledReportName, strExportFileName,
                                                    dtDateFrom);
                    // Each format of the same report is written into the temporary task folder
                    // under the name built by GetFileName.
                    ReportMethods.ExportReports(strRptNameSplitter[0], enu.Value.ToString(), exportType, strExportFileName);
                }

                // if task is final than move all generated reports to final destination
                if (System.IO.File.Exists(m_strGenerationFilePath))
                {
                    rTask = new STmodConstants.ReportsTask();
                    rTask.LoadGeneration(m_strGenerationFilePath);
                    // Only the last subtask moves files, so files from earlier subtasks collect in
                    // the temporary folder until then.
                    if(STmodConstants.ReportsTask.IsLastSubTask(rTask))
                    {
                        ExportPath = GetExportFolder(export_path, dtDateFrom);
                        FilnalizeExport(strTemporaryFullFolderName, ExportPath);
                    }
                }
                
         
            }

            // drop temporary files
            all_reports.ClearTempFiles();
        }
        /// <summary>
        /// When nDatePos is not 1, appends year, year_month and year_month_day folders without zero
        /// padding, so March 7 ends in "\Y\Y_3\Y_3_7". The returned folder is created when missing.
        /// </summary>
        private string GetExportFolder(string strExportPath, DateTime dtDateFrom)
        {
            string ExportPath = strExportPath;
            if (this.nDatePos != 1) // если позиция даты не "в конце" 
            {
                ExportPath = ExportPath + "\\" + dtDateFrom.Year;
                ExportPath = ExportPath + "\\" + dtDateFrom.Year + "_" + dtDateFrom.Month + "\\" + dtDateFrom.Year + "_" + dtDateFrom.Month
                    + "_" + dtDateFrom.Day;
            }
            
            // if destination directory do not exists than create it
            if (!Directory.Exists(ExportPath))
            {
                Directory.CreateDirectory(ExportPath);
            }
            return ExportPath;
        }
        /// <summary>
        /// When nDatePos is 1, the date is added before the extension, so name "T_Daily" with
        /// ".pdf" gives "folder\T_Daily_Y_M_D.pdf". Otherwise the result is "folder\T_Daily.pdf".
        /// </summary>
        private string GetFileName(string strExportFolder, string strName, string FileExportExt, DateTime dtDateFrom)
        {
            string strExportFileName = "";

            if (this.nDatePos == 1)
            {
                strExportFileName = strExportFolder + "\\" + strName + "_" + dtDateFrom.Year + "_" + dtDateFrom.Month + "_"
                       + dtDateFrom.Day;
            }
            else
            {
                strExportFileName = strExportFolder + "\\" + strName; 
            }

            strExportFileName += FileExportExt;

            return strExportFileName;
        }
        /// <summary>
        /// Copies every top-level file to the destination and overwrites files with the same name,
        /// then deletes the temporary folder with all its contents.
        /// </summary>
        private void FilnalizeExport(string strTemporaryDir, string strOriginalDir)
        {
            DirectoryInfo TempDir = new DirectoryInfo(strTemporaryDir);
            foreach (FileInfo File in TempDir.GetFiles())
            {
                string strOriginalFileName = strOriginalDir + "\\" + File.Name;
                System.IO.File.Copy(File.FullName, strOriginalFileName, true);
            }

            System.IO.Directory.Delete(strTemporaryDir, true);
        }
        /// <summary>
        /// Builds the loader for the given Unix-time window, or throws when the login check fails.
        /// </summary>
        public static void ConnectToDB(out ReportDataLoader loader, int nTimeBegin, int nTimeEnd)
        {
                String[] loginOptions = new String[8];
                // The eight-element array is replaced by whatever array the call returns.
                loginOptions = CommonMethods.Get_SmartTracker_LoginOptions();

                // A true result here means the options are not usable. The two privilege tests
                // only choose which error message is thrown.
                if (CommonMethods.Check_SmartTracker_LoginOptions(ref loginOptions))
                {
                    if (STmodConstants.ReportHelper.TestPrivilege(1L << 32))
                        throw new System.Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_TMBL"));
                    if (STmodConstants.ReportHelper.TestPrivilege(1L << 41))
                        throw new System.Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING_VC"));
                    throw new System.Exception(CommonMethods.GetCommonResourceString("ERR_LOGIN_PARAM_MISSING"));
                }

                // load devices
                loader = new ReportDataLoader(loginOptions[0], loginOptions[1], loginOptions[2], loginOptions[3],
                    Convert.ToInt32(loginOptions[4]), Convert.ToInt32(loginOptions[6]), Convert.ToInt32(loginOptions[5]));
            
                // The two .geo files are looked up in the folder of the executing assembly.
                string strAppPath = Assembly.GetExecutingAssembly().Location;
                int Pos = strAppPath.LastIndexOf("\\");
                if(Pos > -1)
                    strAppPath = strAppPath.Remove(Pos);
                loader.LoadTowns(strAppPath + "\\bg_world_towns.geo");
                loader.LoadHighWays(strAppPath + "\\bg_high_ways.geo");

                loader.LoadSensorInfo();
                // Sensor names are stored by SensorID, so a repeated ID keeps the last name.
                foreach (SensorDefinition x in loader.SensorsInfo.listSensorDefinitions)
                {
                    STmodConstants.ReportHelper.htAllSensors[x.SensorID] = x.Name;
                }

                // Devices are loaded last, for the same time window, after towns, highways and
                // sensors.
                STmodConstants.ReportHelper.LoadDevices(loader, nTimeBegin, nTimeEnd);

        }
    }
}

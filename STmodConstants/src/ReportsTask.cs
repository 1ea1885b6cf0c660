/*
 * Models one scheduled report task. Its settings live in fields mirrored from a generation XML
 * document, and a second XML document holds the wizard pages, chiefly the device list.
 * LoadGeneration fills the fields from a generation file and then loads the wizard file that file
 * names; Save writes both documents back, rebuilding the settings sections from the fields. The
 * scheduling methods derive the next report window and generation moment from Period, DayCount,
 * Delay_days and Start_time. PrepareTask splits the devices into blocks written to a Working
 * folder, and the backup methods copy task files to and from a Backup folder by the parent task's
 * file names.
 */
namespace STmodConstants
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using DataAnalysatorTestN;
    using System.Windows.Forms;
    using System.Text.RegularExpressions;
    using System.IO;

    public class ReportsTask
    {

        /// <summary>
        /// These numbers are written to and read from the generator_settings period value as plain
        /// ints, so changing them changes how existing files are read.
        /// </summary>
        public enum EPeriod
        {
            eDay = 1,
            eWeek = 2,
            eMonth = 3
        }
        /// <summary>
        /// Largest number of devices PrepareTask writes into one block wizard file.
        /// </summary>
        public const int DevicesCount = 100;

        /// <summary>
        /// LoadGeneration reads the fields from xmlGeneration, and only Save writes them back, so
        /// field changes made in between exist only in memory.
        /// </summary>
        XmlRepManager xmlWizard = new XmlRepManager();
        XmlRepManager xmlGeneration = new XmlRepManager();

        private string generation_file;
        private string language;
        private string export_path;
        private string date_pos;
        private string task_name;
        private string task_wizard;
        private string wizard_file;
        private EPeriod period;
        private int delay_days = 1;
        private DateTime last_generate_time;
        private TimeSpan start_time;
        private int m_nDayCount = 1;
        private string m_strTimeStampKey = "";
        public List<string> listExportTypes = new List<string>();
        private string m_strBackupFolder = "";

        #region constructor
        /// <summary>
        /// Defaults for a new task: daily period, a window starting at today's midnight, generation
        /// at 03:00, and a wizard with a split_page whose split value is 0. Both documents get the
        /// wizards root so later page lookups and GetCleanPageTag have a parent to work under.
        /// </summary>
        public ReportsTask()
        {
            xmlWizard.InitMainTag("wizards");
            Task_wizard = "0";
            Language = "BG";
            Period = EPeriod.eDay;
            Date_pos = "2";
            Last_generate_time = DateTime.Now.Date;
            Start_time = new TimeSpan(3, 0, 0);

            //генерация по подразбиране
            xmlGeneration.InitMainTag("wizards");

            // <split value="0">
            XmlNode nd_split = xmlWizard.GetCleanPageTag("split_page");
            xmlWizard.AddValue(nd_split, "split", "0");
        }
        #endregion
        #region properties
        public XmlRepManager XmlWizard
        {
            get
            {
                return xmlWizard;
            }
            set
            {
                xmlWizard = value;
            }
        }
        public string Generation_file
        {
            get
            {
                return generation_file;
            }
            set
            {
                generation_file = value;
            }
        }

        public string Language
        {
            get
            {
                return language;
            }
            set
            {
                language = value;
            }
        }

        public string Export_path
        {
            get
            {
                return export_path;
            }
            set
            {
                export_path = value;
            }
        }

        public string Date_pos
        {
            get
            {
                return date_pos;
            }
            set
            {
                date_pos = value;
            }
        }

        public string Task_name
        {
            get
            {
                return task_name;
            }
            set
            {
                task_name = value;
            }
        }

        public string Task_wizard
        {
            get
            {
                return task_wizard;
            }
            set
            {
                task_wizard = value;
            }
        }

        public string Wizard_file
        {
            get
            {
                return wizard_file;
            }
            set
            {
                wizard_file = value;
            }
        }

        public EPeriod Period
        {
            get
            {
                return period;
            }
            set
            {
                period = value;
            }
        }
        public int Delay_days
        {
            get
            {
                return delay_days;
            }
            set
            {
                delay_days = value;
            }
        }
        public DateTime Last_generate_time
        {
            get
            {
                return last_generate_time;
            }
            set
            {
                last_generate_time = value;
            }
        }
        public TimeSpan Start_time
        {
            get
            {
                return start_time;
            }
            set
            {
                start_time = value;
            }
        }

        public int DayCount
        {
            get
            {
                return m_nDayCount;
            }
            set
            {
                m_nDayCount = value;
            }
        }
        public string TimeStampKey
        {
            get
            {
                return m_strTimeStampKey;
            }
            set
            {
                m_strTimeStampKey = value;
            }
        }
        public string BackupFolder
        {
            get
            {
                return m_strBackupFolder;
            }
            set
            {
                m_strBackupFolder = value;
            }
        }
        #endregion
        #region load save xml
        /// <summary>
        /// String settings come back null when absent, but every generator_settings value must be
        /// present and parseable, because int.Parse, DateTime.Parse and TimeSpan.Parse throw
        /// otherwise and leave the task partly filled.
        /// </summary>
        public void LoadGeneration(string filename)
        {
            Generation_file = filename;
            xmlGeneration.Load(filename);

            language = xmlGeneration.GetValueFromNode("reports_engine_settings", "language");
            export_path = xmlGeneration.GetValueFromNode("reports_engine_settings", "export_path");

            // A file without the export_type page falls back to the single export_type value in
            // reports_engine_settings, and a file with neither gets the one default type; an
            // export_type page that exists but is empty gives an empty list and no default.
            listExportTypes = xmlGeneration.GetArraySubNodes("export_type");
            if (listExportTypes == null)
            {
                listExportTypes = new List<string>();
                string deprecatedType = xmlGeneration.GetValueFromNode("reports_engine_settings", "export_type");
                if (deprecatedType != null)
                {
                    //old val
                    listExportTypes.Add(deprecatedType);
                }
                else
                {
                    //default val
                    listExportTypes.Add("3");//HTML
                }
            }

            date_pos = xmlGeneration.GetValueFromNode("reports_engine_settings", "date_pos");
            task_name = xmlGeneration.GetValueFromNode("reports_engine_settings", "task_name");
            task_wizard = xmlGeneration.GetValueFromNode("reports_engine_settings", "task_wizard");
            wizard_file = xmlGeneration.GetValueFromNode("reports_engine_settings", "wizard_file");
            m_strTimeStampKey = xmlGeneration.GetValueFromNode("reports_engine_settings", "time_stamp");
            m_strBackupFolder = xmlGeneration.GetValueFromNode("reports_engine_settings", "backup_path");

            period = (EPeriod)(int.Parse(xmlGeneration.GetValueFromNode("generator_settings", "period")));
            delay_days = int.Parse(xmlGeneration.GetValueFromNode("generator_settings", "delay_days"));
            m_nDayCount = int.Parse(xmlGeneration.GetValueFromNode("generator_settings", "days_count"));
            // Parsed with the current culture, matching the DateTime.ToString that Save uses, so a
            // file written under one culture setting may not parse under another.
            last_generate_time = DateTime.Parse(xmlGeneration.GetValueFromNode("generator_settings", "last_generate_time"));
            start_time = TimeSpan.Parse(xmlGeneration.GetValueFromNode("generator_settings", "start_time"));

            // The wizard path comes from the generation file itself, so a missing wizard_file
            // value gives Load a null path and it throws.
            xmlWizard.Load(wizard_file);
        }
        #endregion
        /// <summary>
        /// Returns the end of the window that starts at Last_generate_time: DayCount days for eDay,
        /// seven days for eWeek, one calendar month for eMonth, where AddMonths clamps a 31st to
        /// the last day of a shorter month. Any other Period leaves the default DateTime. Example:
        /// a start at midnight of day D with eDay and DayCount 3 gives midnight of D+3.
        /// </summary>
        public DateTime GetNextTimeEnd()
        {
            DateTime timeEnd = new DateTime();

            switch (Period)
            {
                case ReportsTask.EPeriod.eDay: timeEnd = Last_generate_time.AddDays(DayCount); break;
                case ReportsTask.EPeriod.eWeek: timeEnd = Last_generate_time.AddDays(7); break;
                case ReportsTask.EPeriod.eMonth: timeEnd = Last_generate_time.AddMonths(1); break;
            }
            return timeEnd;
        }
        /// <summary>
        /// The generation moment is the date of the window end plus Delay_days, at Start_time, and
        /// the window end's own time of day is dropped. Example: start at midnight of D, eDay,
        /// DayCount 1, Delay_days 1, Start_time 03:00 gives D+2 at 03:00, and true is returned only
        /// once the clock is strictly past it.
        /// </summary>
        public bool CanCreateReport(ref string logTxt)
        {

            DateTime dtCurrentTime = DateTime.Now;
            DateTime timeGenerate = new DateTime();
            timeGenerate = GetNextTimeEnd().AddDays(Delay_days);
            timeGenerate = timeGenerate.Date + Start_time;

            logTxt += "CanCreateReport:\n";
            logTxt += "current time:" + dtCurrentTime.ToString();
            logTxt += "next generation date:" + timeGenerate.ToString();

            if (timeGenerate < dtCurrentTime)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Replaces times_page with the current window; call it before SetBeginEndTimeGenerator,
        /// which moves Last_generate_time forward and would shift the written window by one period.
        /// </summary>
        public void SetBeginEndTimeWizard()
        {
            DateTime endTime = GetNextTimeEnd();

            XmlNode nd_times = xmlWizard.GetCleanPageTag("times_page");
            xmlWizard.AddValue(nd_times, "begin", Last_generate_time.ToString());
            xmlWizard.AddValue(nd_times, "end", endTime.ToString());
        }
        /// <summary>
        /// Moves the window start to the current window's end so the next check computes the
        /// following period; the new value reaches disk only when Save runs.
        /// </summary>
        public void SetBeginEndTimeGenerator()
        {
            DateTime endTime = GetNextTimeEnd();

            Last_generate_time = endTime;
        }
        #region save xml
        /// <summary>
        /// Without stored paths, both files are named from task_wizard and task_name in the
        /// ReportConfiguratorFiles folder, so two tasks sharing those values write to the same
        /// files.
        /// </summary>
        public void Save()
        {
            if ((wizard_file == "" || wizard_file == null))
                wizard_file = ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\report_wizard_" + task_wizard + "_" + task_name + ".xml";
            if ((generation_file == "" || generation_file == null))
                generation_file = ReportHelper.GetReportDbPath() + "\\ReportConfiguratorFiles\\report_generation_" + task_wizard + "_" + task_name + ".xml";

            xmlWizard.Save(wizard_file);

            {//генерация
                // Each GetCleanPageTag removes the old section and appends an empty one, so values
                // no longer held in the fields drop out of the file; export types go into their
                // own export_type page as repeated type entries, the form LoadGeneration reads
                // first.
                XmlNode nodeGeneration = xmlGeneration.GetCleanPageTag("reports_engine_settings");
                xmlGeneration.AddValue(nodeGeneration, "language", language);
                xmlGeneration.AddValue(nodeGeneration, "export_path", export_path);

                //multiple export type
                XmlNode nd_exp_type = xmlGeneration.GetCleanPageTag("export_type");
                foreach (string export_type in listExportTypes)
                {
                    xmlGeneration.AddValue(nd_exp_type, "type", export_type);
                }
                xmlGeneration.AddValue(nodeGeneration, "date_pos", date_pos);
                xmlGeneration.AddValue(nodeGeneration, "task_name", task_name);
                xmlGeneration.AddValue(nodeGeneration, "task_wizard", task_wizard);
                xmlGeneration.AddValue(nodeGeneration, "wizard_file", wizard_file);
                xmlGeneration.AddValue(nodeGeneration, "time_stamp", m_strTimeStampKey);
                xmlGeneration.AddValue(nodeGeneration, "backup_path", m_strBackupFolder);


                XmlNode nd_interval = xmlGeneration.GetCleanPageTag("generator_settings");
                xmlGeneration.AddValue(nd_interval, "period", ((int)Period).ToString());
                xmlGeneration.AddValue(nd_interval, "days_count", DayCount.ToString());
                xmlGeneration.AddValue(nd_interval, "delay_days", Delay_days.ToString());
                xmlGeneration.AddValue(nd_interval, "last_generate_time", Last_generate_time.ToString());
                xmlGeneration.AddValue(nd_interval, "start_time", Start_time.ToString());

                xmlGeneration.Save(generation_file);
            }
        }
        #endregion

        #region utility functions
        /// <summary>
        /// Same folder Save uses for default file paths, with a trailing separator.
        /// </summary>
        private string GetXMLFilesDir()
        {
            string folder = ReportHelper.GetReportDbPath();
            folder += "\\ReportConfiguratorFiles\\";
            return folder;
        }
        /// <summary>
        /// Static form of the scheduling rule with every input passed in: timeEnd follows the
        /// period rules of GetNextTimeEnd, and timeGenerate is timeEnd plus nDelayDays plus the
        /// hour, minute and second of dtGenHour. Unlike CanCreateReport, it keeps timeEnd's own
        /// time of day and adds to it. Example: timeBegin at midnight of day D, eWeek, two delay
        /// days and dtGenHour 03:30:00 give timeEnd D+7 and timeGenerate D+9 at 03:30. For an
        /// unknown type, timeEnd keeps the caller's value.
        /// </summary>
        public static void GetNextGenerateTime(ReportsTask.EPeriod type, int nDaysCount,
            DateTime timeBegin, int nDelayDays, DateTime dtGenHour,
            ref DateTime timeEnd, ref DateTime timeGenerate)
        {
            DateTime tmpTime;
            switch (type)
            {
                case ReportsTask.EPeriod.eDay: timeEnd = timeBegin.AddDays(nDaysCount); break;
                case ReportsTask.EPeriod.eWeek: timeEnd = timeBegin.AddDays(7); break;
                case ReportsTask.EPeriod.eMonth: timeEnd = timeBegin.AddMonths(1); break;
            }

            tmpTime = timeEnd.AddDays(nDelayDays);

            //add generation hour
            tmpTime = tmpTime.AddHours(dtGenHour.Hour);
            tmpTime = tmpTime.AddMinutes(dtGenHour.Minute);
            tmpTime = tmpTime.AddSeconds(dtGenHour.Second);
            timeGenerate = tmpTime;
        }
        #endregion

        /// <summary>
        /// Copies every setting and gives the copy its own copies of both XML documents, so page
        /// edits on one task do not reach the other; listExportTypes is assigned by reference, so
        /// both tasks share one export type list.
        /// </summary>
        public ReportsTask Clone()
        {
            ReportsTask newRT = new ReportsTask();

            newRT.Date_pos = Date_pos;
            newRT.Delay_days = Delay_days;
            newRT.DayCount = DayCount;
            newRT.Export_path = Export_path;
            newRT.listExportTypes = listExportTypes;

            newRT.Generation_file = Generation_file;
            newRT.Language = Language;
            newRT.Last_generate_time = Last_generate_time;
            newRT.Period = Period;
            newRT.Start_time = Start_time;
            newRT.Task_name = Task_name;
            newRT.Task_wizard = Task_wizard;
            newRT.Wizard_file = Wizard_file;
            newRT.TimeStampKey = TimeStampKey;
            newRT.BackupFolder = BackupFolder;

            newRT.XmlWizard = XmlWizard.Clone();
            newRT.xmlGeneration = xmlGeneration.Clone();

            return newRT;
        }

        /// <summary>
        /// Returns a copy of the wizard whose dev_page holds only device ids. An entry of 'g'
        /// followed by a number is replaced by the BoxID of every device in loader groups with that
        /// groupid, and other entries are kept. Example: entries g5 and 1024, with group 5 holding
        /// devices 7 and 8, become 7, 8 and 1024. A 'g' entry whose rest is not a number, or whose
        /// group is absent, adds nothing. Exceptions reach the caller as a plain Exception carrying
        /// only the message.
        /// </summary>
        private XmlRepManager PrepareXmlWizard(XmlRepManager XmlWizard, ReportDataLoader loader)
        {
            try
            {
                XmlRepManager newXmlWizard = XmlWizard.Clone();
                List<string> arrDevGids = newXmlWizard.GetArraySubNodes("dev_page");
                List<string> arrDevs = new List<string>();

                foreach (string strDevGid in arrDevGids)
                {
                    //zone dev simbol
                    if (strDevGid[0] == 'g')
                    {
                        string strGid = strDevGid.Substring(1);
                        int nGid;
                        if (int.TryParse(strGid, out nGid))
                        {
                            foreach (STGroup stGr in loader.StDeviceGroupInfo.stGroupList)
                            {
                                if (stGr.groupid == nGid)
                                {
                                    foreach (STDevice stDev in stGr.stDeviceList)
                                    {
                                        arrDevs.Add(stDev.BoxID.ToString());
                                    }
                                }
                            }
                        }
                    }
                    else
                        arrDevs.Add(strDevGid);
                }

                //clear nodes
                XmlNode nd = newXmlWizard.GetPageNode("dev_page");
                foreach (XmlNode child in nd.ChildNodes)
                {
                    nd.RemoveChild(child);
                }
                // Replaces dev_page with an empty page and refills it with the expanded ids in
                // their original order.
                XmlNode ndWizardPage = newXmlWizard.GetCleanPageTag("dev_page");
                foreach (string strDev in arrDevs)
                {
                    newXmlWizard.AddValue(ndWizardPage, "device", strDev);
                }
                return newXmlWizard;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Writes one wizard file and one generation file per block of DevicesCount expanded
        /// devices into the Working subfolder next to the wizard file, where
        /// ReportsList.LoadSubReports finds them.
        /// </summary>
        public void PrepareTask(ReportDataLoader loader)
        {
            string strWizardFile;
            string strGenerationFile;

            string folder = GetFolder();
            folder += "\\Working\\";

            List<string> arrDevices = new List<string>();

            XmlRepManager newXmlWizard = PrepareXmlWizard(XmlWizard, loader);
            if (newXmlWizard != null)
            {
                arrDevices = newXmlWizard.GetArraySubNodes("dev_page");
            }

            Directory.CreateDirectory(Path.GetDirectoryName(folder));

            // nDevCount is the index of the last block. Example: 250 devices give 250/100 = 2 with
            // remainder 50, so blocks 0, 1 and 2 hold 100, 100 and 50; 200 devices give 2, lowered
            // to 1 for an exact multiple, so two blocks; no devices give -1 and no files.
            int nDevCount = arrDevices.Count / DevicesCount;
            if (arrDevices.Count % DevicesCount == 0)
                nDevCount--;

            for (int i = 0; i <= nDevCount; i++)
            {
                // Names begin with an underscore, the block number and TimeStampKey, which
                // GetParentTaskFileName strips off again, so TimeStampKey must contain no
                // underscore for the parent name to come out right.
                strWizardFile = folder + "_" + i.ToString() + "_" + TimeStampKey + "_report_wizard_" + task_wizard + "_" + task_name + ".xml";
                strGenerationFile = folder + "_" + i.ToString() + "_" + TimeStampKey + "_report_generation_" + task_wizard + "_" + task_name + ".xml";

                XmlRepManager newXmlGeneration = xmlGeneration.Clone();
                // Each block generation file points at its own block wizard file; these nodes
                // exist only if the generation document was loaded or saved before, otherwise the
                // values stay unset.
                XmlNode nd = newXmlGeneration.GetPageNode("/reports_engine_settings/wizard_file");
                if (nd != null)
                    nd.Attributes["value"].Value = strWizardFile;
                nd = newXmlGeneration.GetPageNode("/reports_engine_settings/time_stamp");
                if (nd != null)
                    nd.Attributes["value"].Value = m_strTimeStampKey;

                // Starts from the unexpanded wizard so every other page is kept, then fills
                // dev_page with this block's slice; the index check leaves the last block short.
                XmlRepManager newXmlWizard2 = XmlWizard.Clone();
                XmlNode ndWizardPage = newXmlWizard2.GetCleanPageTag("dev_page");
                for (int h = 0; h < DevicesCount; h++)
                {
                    if (i * DevicesCount + h < arrDevices.Count)
                        newXmlWizard2.AddValue(ndWizardPage, "device", arrDevices[i * DevicesCount + h]);
                }

                // A failed write for one block is passed on to the caller.
                try
                {
                    newXmlWizard2.Save(strWizardFile);
                    newXmlGeneration.Save(strGenerationFile);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Counts dev_page entries as stored, so a group entry counts once and is not expanded; 0
        /// when the page is missing.
        /// </summary>
        public int GetDevsCount()
        {
            List<string> devices = XmlWizard.GetArraySubNodes("dev_page");
            if (devices != null)
                return devices.Count;
            return 0;
        }
        /// <summary>
        /// Returns the wizard file's folder without a trailing separator, or an empty string when
        /// no wizard file is set; a path with no backslash makes Substring throw, as LastIndexOf
        /// gives -1.
        /// </summary>
        public string GetFolder()
        {
            if (Wizard_file != null && Wizard_file != "")
            {
                int nLastIndex = Wizard_file.LastIndexOf("\\");
                return Wizard_file.Substring(0, nLastIndex);
            }
            return "";
        }
        public string GetWorkingFolder()
        {
            string folder = GetFolder();
            return folder + "\\Working\\";
        }
        private string GetBackUpFolder()
        {
            string folder = GetFolder();
            return folder + "\\Backup\\";
        }
        /// <summary>
        /// Returns the text after the last backslash, so dir\name.xml gives name.xml; a path
        /// without a backslash comes back whole.
        /// </summary>
        public string GetWizardFileName()
        {
            if (Wizard_file != null && Wizard_file != "")
            {
                int nLastIndex = Wizard_file.LastIndexOf("\\");
                int filenameLength = Wizard_file.Length - nLastIndex - 1;
                return Wizard_file.Substring(nLastIndex + 1, filenameLength);
            }
            return "";
        }
        public string GetGenerationFileName()
        {
            if (Generation_file != null && Generation_file != "")
            {
                int nLastIndex = Generation_file.LastIndexOf("\\");
                int filenameLength = Generation_file.Length - nLastIndex - 1;
                return Generation_file.Substring(nLastIndex + 1, filenameLength);
            }
            return "";
        }
        /// <summary>
        /// Returns true when no other file in this block's folder contains the parent wizard file
        /// name after at least one character, that is, when this is the only block wizard file of
        /// its task left. Generation files do not match, since their names hold report_generation_
        /// rather than the wizard name.
        /// </summary>
        public static bool IsLastSubTask(ReportsTask reportTask)
        {
            try
            {
                string strFilename = reportTask.GetWizardFileName();
                string strParentFileName = GetParentTaskFileName(strFilename);
                // The leading dot matches any one character, so only names with something in front
                // of the parent name count; the task's own file is excluded separately.
                string strPattern = "." + Regex.Escape(strParentFileName);
                Regex matcher = new Regex(strPattern);

                string strFolder = reportTask.GetFolder();
                if (Directory.Exists(strFolder))
                {
                    DirectoryInfo dir = new DirectoryInfo(strFolder);
                    foreach (FileInfo fInfo in dir.GetFiles())
                    {
                        //if there is similar file
                        if (matcher.IsMatch(fInfo.Name) && fInfo.Name != strFilename)
                            return false;
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);

            }
        }
        /// <summary>
        /// Drops the text up to and including each of the first three underscores, turning a block
        /// name such as _0_K_report_wizard_1_T.xml into report_wizard_1_T.xml. When an underscore
        /// is missing or is the last character, cutting stops there, and a name without a usable
        /// first underscore gives an empty string.
        /// </summary>
        private static string GetParentTaskFileName(string fileName)
        {
            string strResult = "";

            int nExpTypeStart = fileName.IndexOf("_");
            if (nExpTypeStart != -1 && (fileName.Length - 1 > nExpTypeStart))
            {
                strResult = fileName.Substring(nExpTypeStart + 1);

                nExpTypeStart = strResult.IndexOf("_");
                if (nExpTypeStart != -1 && (strResult.Length - 1 > nExpTypeStart))
                {
                    strResult = strResult.Substring(nExpTypeStart + 1);
                    nExpTypeStart = strResult.IndexOf("_");
                    if (nExpTypeStart != -1 && (strResult.Length - 1 > nExpTypeStart))
                        strResult = strResult.Substring(nExpTypeStart + 1);
                }
            }
            return strResult;
        }
        /// <summary>
        /// Removes the backups named after the parent task files, as CreateBackUp on the parent
        /// stored them; BackupFolder must end with a separator, as LoadSubReports sets it.
        /// </summary>
        public void DeleteBackup()
        {
            string strWizardFileName = GetWizardFileName();
            string strWizardFileBackUp = this.BackupFolder + GetParentTaskFileName(strWizardFileName);
            if (File.Exists(strWizardFileBackUp))
                File.Delete(strWizardFileBackUp);

            string strGenerationFileName = GetGenerationFileName();
            string strGenerationFileBackUp = this.BackupFolder + GetParentTaskFileName(strGenerationFileName);
            if (File.Exists(strGenerationFileBackUp))
                File.Delete(strGenerationFileBackUp);
        }
        /// <summary>
        /// Copies the current wizard and generation files into BackupFolder under their own names,
        /// overwriting earlier copies; an empty BackupFolder is first set to the Backup subfolder
        /// next to the wizard file. Any IOException is replaced by one with a fixed message.
        /// </summary>
        public void CreateBackUp()
        {
            try
            {
                if (BackupFolder == "")
                    BackupFolder = GetBackUpFolder();
                Directory.CreateDirectory(BackupFolder);
                string strWizardFileName = GetWizardFileName();
                string strWizardFileBackUp = BackupFolder + strWizardFileName;

                File.Copy(this.Wizard_file, strWizardFileBackUp, true);

                string strGenerationFileName = GetGenerationFileName();
                string strGenerationFileBackUp = BackupFolder + strGenerationFileName;

                File.Copy(this.Generation_file, strGenerationFileBackUp, true);
            }
            catch (System.IO.IOException)
            {
                throw new System.IO.IOException("Destination file is read-only or write-protected.");
            }
        }
        /// <summary>
        /// Copy task from backup and delete main and backup directories
        /// </summary>
        public void RestoreFromBackupTask()
        {
            string strWizardFileName = GetWizardFileName();
            string strWizardFileBackUp = this.BackupFolder + GetParentTaskFileName(strWizardFileName);
            string strGenerationFileName = GetGenerationFileName();
            string strGenerationFileBackUp = this.BackupFolder + GetParentTaskFileName(strGenerationFileName);

            string strFolder = GetFolder();
            // For a block task GetFolder is the Working folder, so its parent is the main task
            // folder where the parent files are written back.
            DirectoryInfo directory = System.IO.Directory.GetParent(strFolder);
            if (directory != null)
            {
                string strWizardFile = directory.FullName + "\\" + GetParentTaskFileName(strWizardFileName);
                string strGenerationFile = directory.FullName + "\\" + GetParentTaskFileName(strGenerationFileName);

                // Nothing is copied unless both backups exist, and each backup is deleted right
                // after its copy.
                if (File.Exists(strWizardFileBackUp) && File.Exists(strGenerationFileBackUp))
                {
                    File.Copy(strWizardFileBackUp, strWizardFile, true);
                    File.Delete(strWizardFileBackUp);
                    File.Copy(strGenerationFileBackUp, strGenerationFile, true);
                    File.Delete(strGenerationFileBackUp);
                }
            }
        }
    }

}

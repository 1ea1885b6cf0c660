using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using DataAnalysatorTestN;
using STmodConstants;
using static UDT;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// State shared by the report window and the console run (login values from the command line
    /// or common_config.xml), resource strings, registry options and the installed-report log.
    /// </summary>
    public static class CommonMethods
    {
        public static string strDbName;
        public static string strUserName;
        public static string strPassword;
        public static string strDriverMask;
        public static string strLanguage;
        public static string bUseCache;
        public static string bEngineState;
        public static string bEnableFiltration;

        public static string[] strArgs;
        public static string strDefaultReportFileName = "";

        /// <summary>
        /// Options of the report module (autoEnable, autoPath, autoType...) live under this key.
        /// </summary>
        private const string REG_OPTIONS_KEY = "Software\\NorvoRo\\Settings\\Reports";
        /// <summary>
        /// Usage events go to the address held here; with no value nothing is sent.
        /// </summary>
        private const string REG_KISSMETRICS_ENDPOINT = "KissmetricsEndpoint";

        public static string GetCommonResourceString(string strKey)
        {
            return MideTo.frmBase.GetCommonResourceString(strKey, STConstants.CURRENT_LANGUAGE);
        }

        public static string GetReportResourceString(string strKey)
        {
            return ReportHelper.GetReportResourceString(strKey, STConstants.CURRENT_LANGUAGE);
        }

        public static bool IsControlTranslatable(string strCtrlName)
        {
            return Array.IndexOf(STConstants.CONTROLS_NOT_TO_TRANSLATE, strCtrlName) < 0;
        }

        /// <summary>
        /// Every report of report_install_log.xml beside the exe, visible or not; reports whose dll
        /// is missing from the Reports folder go to objCorrupted.
        /// </summary>
        public static List<STReport> GetInstalledReports(ref List<STReport> objCorrupted)
        {
            return ReportHelper.GetInstalledReports(ref objCorrupted, STConstants.APP_RPT_COMPONENTS_FOLDER, Application.StartupPath, STConstants.RPT_INSTALL_LOG_FILE);
        }

        /// <summary>
        /// Writes visible="1" for the checked reports (item Name = report name) and "0" for the
        /// others.
        /// </summary>
        public static void SetVisibleRpt(ListView.CheckedListViewItemCollection objChecked)
        {
            string strLog = Path.Combine(Application.StartupPath, STConstants.RPT_INSTALL_LOG_FILE);
            XmlDocument objXml = new XmlDocument();
            objXml.Load(strLog);

            List<string> lstChecked = new List<string>();
            foreach (ListViewItem item in objChecked)
                lstChecked.Add(item.Name);

            foreach (XmlElement xn in objXml.SelectNodes("//ReportLog/report"))
                xn.SetAttribute("visible", lstChecked.Contains(xn.GetAttribute("name").Trim()) ? "1" : "0");

            objXml.Save(strLog);
        }

        /// <summary>
        /// Installs the reports that ExtractPackages left in the ReportInstall folder: its
        /// report_manifest.xml lists them like the install log does. The dlls go to Reports\, the
        /// language dlls (ReportInstall\languages\&lt;CODE&gt;\) to languages\, the entries to the
        /// install log; then the folder is removed.
        /// </summary>
        public static void InstallReport()
        {
            string strInstall = Path.Combine(Application.StartupPath, STConstants.RPT_TMP_INSTALL_FOLDER);
            string strManifest = Path.Combine(strInstall, STConstants.RPT_MANIFEST_FILE);
            if (!File.Exists(strManifest))
                return;

            string strLog = Path.Combine(Application.StartupPath, STConstants.RPT_INSTALL_LOG_FILE);
            try
            {
                XmlDocument objManifest = new XmlDocument();
                objManifest.Load(strManifest);
                XmlDocument objLog = new XmlDocument();
                if (File.Exists(strLog))
                    objLog.Load(strLog);
                else
                    objLog.AppendChild(objLog.CreateElement("ReportLog"));

                foreach (XmlElement xn in objManifest.SelectNodes("//ReportLog/report"))
                {
                    string strFile = xn.GetAttribute("file").Trim();
                    if (!File.Exists(Path.Combine(strInstall, strFile)))
                        throw new Exception(GetCommonResourceString(STConstants.ERR_RPT_INCOMPLETE_PACKAGE));
                    File.Copy(Path.Combine(strInstall, strFile), Path.Combine(STConstants.APP_RPT_COMPONENTS_FOLDER, strFile), true);

                    XmlNode xOld = objLog.SelectSingleNode("//ReportLog/report[@name='" + xn.GetAttribute("name").Trim() + "']");
                    if (xOld != null)
                        xOld.ParentNode.RemoveChild(xOld);
                    objLog.DocumentElement.AppendChild(objLog.ImportNode(xn, true));
                }

                string strLangs = Path.Combine(strInstall, "languages");
                if (Directory.Exists(strLangs))
                {
                    try
                    {
                        foreach (string strDir in Directory.GetDirectories(strLangs))
                        {
                            string strTarget = Path.Combine(Path.Combine(Application.StartupPath, "languages"), Path.GetFileName(strDir));
                            Directory.CreateDirectory(strTarget);
                            foreach (string strDll in Directory.GetFiles(strDir, "*.dll"))
                                File.Copy(strDll, Path.Combine(strTarget, Path.GetFileName(strDll)), true);
                        }
                    }
                    catch (Exception)
                    {
                        throw new Exception(GetCommonResourceString(STConstants.ERR_ST_RPT__LANG_INSTALL_FAILED));
                    }
                }

                objLog.Save(strLog);
                Directory.Delete(strInstall, true);
            }
            catch (Exception ex)
            {
                new frmDlgMSG("", STConstants.MsgBoxStyle.Critical, GetCommonResourceString(STConstants.ERR_RPT_INSTALL_FAILED) + " " + ex.Message).ShowDialog();
            }
        }

        /// <summary>
        /// Unpacks the .stre packages (zip archives) into the ReportInstall folder. When they hold
        /// a manifest, strError gets the question that asks for a restart, which installs them.
        /// </summary>
        public static void ExtractPackages(string[] strFiles, ref string strError)
        {
            string strInstall = Path.Combine(Application.StartupPath, STConstants.RPT_TMP_INSTALL_FOLDER);
            Directory.CreateDirectory(strInstall);
            foreach (string strFile in strFiles)
            {
                using (System.IO.Compression.ZipArchive zip = System.IO.Compression.ZipFile.OpenRead(strFile))
                {
                    foreach (System.IO.Compression.ZipArchiveEntry entry in zip.Entries)
                    {
                        if (entry.Name.Length == 0)
                            continue;
                        string strTarget = Path.Combine(strInstall, entry.FullName);
                        Directory.CreateDirectory(Path.GetDirectoryName(strTarget));
                        System.IO.Compression.ZipFileExtensions.ExtractToFile(entry, strTarget, true);
                    }
                }
            }

            if (!File.Exists(Path.Combine(strInstall, STConstants.RPT_MANIFEST_FILE)))
                throw new Exception(GetCommonResourceString(STConstants.ERR_RPT_INCOMPLETE_PACKAGE));

            strError = GetCommonResourceString(STConstants.MSG_REPORT_TO_INSTALL);
        }

        /// <summary>
        /// [0] database, [1] user, [2] password, [3] driver mask, [4] use cache, [5] engine state,
        /// [6] filtration.
        /// </summary>
        public static string[] Get_SmartTracker_LoginOptions()
        {
            return new string[] { strDbName, strUserName, strPassword, strDriverMask, bUseCache, bEngineState, bEnableFiltration };
        }

        /// <summary>
        /// True when a required value is missing: database, user, or one of the three numeric
        /// flags.
        /// </summary>
        public static bool Check_SmartTracker_LoginOptions(ref string[] sLoginOptions)
        {
            int n;
            if (sLoginOptions == null || sLoginOptions.Length < 7)
                return true;
            if (String.IsNullOrEmpty(sLoginOptions[0]) || String.IsNullOrEmpty(sLoginOptions[1]))
                return true;
            return !int.TryParse(sLoginOptions[4], out n) || !int.TryParse(sLoginOptions[5], out n) || !int.TryParse(sLoginOptions[6], out n);
        }

        public static string GetRegOption(string strName)
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(REG_OPTIONS_KEY);
            if (rk == null)
                return "";
            object objValue = rk.GetValue(strName);
            rk.Close();
            return objValue == null ? "" : objValue.ToString();
        }

        public static void SetRegOption(string strName, string strValue)
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(REG_OPTIONS_KEY);
            rk.SetValue(strName, strValue);
            rk.Close();
        }

        /// <summary>
        /// Sends one usage event (name plus "a=b&amp;c=d" properties) to the endpoint named by the
        /// registry option KissmetricsEndpoint, on a pool thread; without that option nothing is
        /// sent. Failures are ignored.
        /// </summary>
        public static void SendKissmetricsInfo(string strEvent, string strProps)
        {
            string strEndpoint = GetRegOption(REG_KISSMETRICS_ENDPOINT);
            if (strEndpoint.Length == 0)
                return;

            string strUrl = strEndpoint + (strEndpoint.IndexOf('?') < 0 ? "?" : "&") + "_n=" + Uri.EscapeDataString(strEvent)
                            + "&_p=" + Uri.EscapeDataString(strUserName ?? "");
            if (!String.IsNullOrEmpty(strProps))
                strUrl += "&" + (strProps.IndexOf('=') < 0 ? "Item=" + Uri.EscapeDataString(strProps) : strProps);

            ThreadPool.QueueUserWorkItem(delegate
            {
                try
                {
                    using (WebClient wc = new WebClient())
                        wc.DownloadString(strUrl);
                }
                catch (Exception)
                {
                }
            });
        }

        /// <summary>
        /// Display text of a generated report: its key ("&lt;Report&gt;_&lt;...&gt;.xml") with the
        /// report name translated, and the device mask when the part after the name is a BoxID
        /// the loader knows.
        /// </summary>
        public static string GetReportText(string strKey, ref ReportDataLoader loader)
        {
            string[] parts = strKey.Split('_');
            string strName = GetCommonResourceString(parts[0]);
            if (strName.Length == 0)
                strName = parts[0];

            int nBoxID;
            if (loader != null && parts.Length > 2 && int.TryParse(parts[1], out nBoxID))
            {
                string strMask = ReportHelper.FormatDeviceMask(nBoxID);
                if (!String.IsNullOrEmpty(strMask))
                    return strName + " " + strMask + strKey.Substring(parts[0].Length + parts[1].Length + 1);
            }
            return strName + strKey.Substring(parts[0].Length);
        }

        private static readonly string[] RPT_GROUPS = {
            "Gardatix", "AnalogSensorRpt", "DigitalSensor", "DrivingTimeRpt", "EfectiveUsageRpt", "EngineHoursExpensesRpt_EngineHoursExpensesRpt",
            "EngineWorkHoursRpt", "EnterLeavePerHourRpt", "FuelExpenseRpt", "FuelRun", "FuelSpecialRpt", "GeneralSummary",
            "LocationRpt", "OvertimeRpt", "PersonalMileageRpt", "ReFuelRpt", "RestrictionsRpt", "RevolutionCounterRpt",
            "RouteCheckRpt", "Routes", "SpeedRestrictionsRpt", "StopsPerRegionRpt", "TravelPass", "WorkDiaryRpt",
            "WorkingTimeRpt", "Region" };

        /// <summary>
        /// The list group of a generated report (resource key lvReports_&lt;group&gt;): the first
        /// group whose name (up to a '_') starts the report name, else OtherRpt.
        /// </summary>
        public static string GetRptGroupName(string strKey)
        {
            string strName = strKey.Split('_')[0];
            foreach (string strGroup in RPT_GROUPS)
            {
                if (strName.StartsWith(strGroup.Split('_')[0], StringComparison.OrdinalIgnoreCase))
                    return strGroup;
            }
            return "OtherRpt";
        }

        /// <summary>
        /// Image of a generated report in the desktop list: 0 for a report of one device (a BoxID
        /// follows the name), 1 for the others.
        /// </summary>
        public static int GetRptImgByKey(string strKey)
        {
            string[] parts = strKey.Split('_');
            int nBoxID;
            return (parts.Length > 2 && int.TryParse(parts[1], out nBoxID)) ? 0 : 1;
        }
    }
}

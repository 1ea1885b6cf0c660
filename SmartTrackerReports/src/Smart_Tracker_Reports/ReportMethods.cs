/*
 * Builds Crystal Reports parameter collections, exports reports and runs report generation, all
 * through report components loaded at run time. Each component is a DLL named after the report in
 * STConstants.APP_RPT_COMPONENTS_FOLDER, and it must expose a type "<name>.STReportManager" that
 * implements IRPTGeneric. Run_Report fills the manager with the date range, device, language and
 * report-specific settings read from the XML document, then asks it to make its files and merges
 * them into the caller's table. ExportReports loads a report through the same kind of manager and
 * writes it to a file. STConstants.CURRENT_LANGUAGE and both folder fields must be assigned before
 * either method is called. GetAvailableName builds an output file name that does not exist yet.
 */
using System;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;


using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using System.Windows.Forms;
using System.IO;
using System.Xml;

using DataAnalysatorTestN;
using STReportIntrfc;
using static UDT;
using STmodConstants;

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// class to operate with reports
    /// </summary>
    public class ReportMethods
    {
        static string[] arrSmartTrackerInfoLoginSettings = new string[3];
        /// <summary>
        /// method which creates parameters for the report
        /// </summary>
        /// <param name="RptParams">report params</param>
        /// <returns></returns>
        public static ParameterFields CreateReportsParameters(Hashtable RptParams)
        {

            // Every Hashtable entry becomes one ParameterField named by key.ToString(), holding a
            // single discrete value. The order follows Hashtable enumeration, so it is not
            // guaranteed. An empty table gives an empty collection.
            ParameterFields rptParams = new ParameterFields();
            try
            {
                // A null RptParams fails here, and the catch below rethrows the failure as a plain
                // Exception carrying only the message.
                IDictionaryEnumerator keys = RptParams.GetEnumerator();
                while (keys.MoveNext())
                {   
                    ParameterDiscreteValue objRptParameter = new ParameterDiscreteValue();
                   
                    objRptParameter.Value = keys.Value;
                    ParameterField objField = new ParameterField();
                    objField.ParameterFieldName = keys.Key.ToString();
                    objField.CurrentValues.Add(objRptParameter);
                    rptParams.Add(objField);
                }

                return rptParams;
            }
            catch (Exception exc)
            {
                // Callers receive System.Exception with the original message; the original
                // exception type and inner exception are not kept.
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// method starts report export into a file
        /// </summary>
        /// <param name="strRptName">report name</param>
        /// <param name="strRptPath">report path</param>
        /// <param name="ExportFormat">export type</param>
        /// <param name="strFileName">file name</param>
        /// <returns></returns>
        public static bool ExportReports(string strRptName, string strRptPath, STmodConstants.ICOMExportFormatType ExportFormat, string strFileName)
        {
			try
            {
                IRPTGeneric objRptman;
                int tmLoading;
                
                // The tick count is read here, but nothing below in this method reads it again.
                tmLoading = System.Environment.TickCount;

                // CreateInstance returns null when the DLL holds no type with this name, and that
                // null leads to the FileNotFoundException further down. A type that exists but
                // does not implement IRPTGeneric throws InvalidCastException, which the outer
                // catch rethrows.
                objRptman = (IRPTGeneric)Assembly.LoadFrom(STConstants.APP_RPT_COMPONENTS_FOLDER + "\\" + strRptName + ".dll").CreateInstance(strRptName + ".STReportManager");

                if (objRptman != null)
                {
                    // The label is used only for the analytics event below. Formats not listed in
                    // the switch keep "Other", and both HTML variants send "HTML".
                    string ExportType = "Other";
                    switch (ExportFormat)
                    {
                        case STmodConstants.ICOMExportFormatType.eIcomRichText:
                            ExportType = "RTF";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomWordForWindows:
                            ExportType = "Word";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomExcel:
                            ExportType = "Excel";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomExcelRecord:
                            ExportType = "Excel Record";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomPortableDocFormat:
                            ExportType = "PDF";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomTabDelimited:
                            ExportType = "Tab delimited text";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomCSV:
                            ExportType = "Comma-separated values";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomHTML40:
                        case STmodConstants.ICOMExportFormatType.eIcomHTML32:
                            ExportType = "HTML";
                            break;
                        case STmodConstants.ICOMExportFormatType.eIcomCrystalReport:
                            ExportType = "RPT";
                            break;
                    }
                    string props = string.Format("Format={0}", ExportType);
                    CommonMethods.SendKissmetricsInfo("ExportReport", props);
                    objRptman.Language = STConstants.CURRENT_LANGUAGE;
                    string reportFooter = CommonMethods.GetCommonResourceString("frmAbout_about2");
                    // "|S" in the footer resource string is replaced with a localized date built
                    // by ReportHelper from the fixed number passed in.
                    reportFooter = reportFooter.Replace("|S", STmodConstants.ReportHelper.GetStringLocalDate(1715353603));
                    

                    // Tab-delimited and CSV exports skip LoadReport, so the manager's ExportReport
                    // must handle those formats without a loaded Crystal report.
                    if (ExportFormat != STmodConstants.ICOMExportFormatType.eIcomTabDelimited &&
                        ExportFormat != STmodConstants.ICOMExportFormatType.eIcomCSV)
                    {
                        objRptman.LoadReport(strRptPath, reportFooter);
                    }

                    try
                    {
                        // Excel Record is exported here directly on the loaded Crystal
                        // ReportDocument with data-only options: column alignment and object
                        // formatting are kept, and page header and footer are left out. Every
                        // other format is passed to the component's own ExportReport.
                        if (ExportFormat == STmodConstants.ICOMExportFormatType.eIcomExcelRecord)
                        {
                            CrystalDecisions.Shared.ExcelDataOnlyFormatOptions excelFormatOpt
                                = CrystalDecisions.Shared.ExportOptions.CreateDataOnlyExcelFormatOptions();

                            excelFormatOpt.MaintainColumnAlignment = true;
                            excelFormatOpt.ExportObjectFormatting = true;
                            excelFormatOpt.ExportPageHeaderAndPageFooter = false;

                            DiskFileDestinationOptions outputOpt
                                = CrystalDecisions.Shared.ExportOptions.CreateDiskFileDestinationOptions();
                            // The file name is used as given. GetAvailableName can supply a name
                            // that does not exist yet.
                            outputOpt.DiskFileName = strFileName;

                            ExportOptions exp = new ExportOptions();
                            exp.ExportFormatType = ExportFormatType.ExcelRecord;
                            exp.ExportDestinationType = ExportDestinationType.DiskFile;
                            exp.ExportFormatOptions = excelFormatOpt;
                            exp.ExportDestinationOptions = outputOpt;

                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Export(exp);


                        }
                        else
                        {
                            objRptman.ExportReport(strRptPath, strFileName, ExportFormat);
                        }
                    }
                    catch (Exception)
                    {
                        // Any export failure asks the user to try again or cancel.
                        frmDlgMSG objErrMsg = new frmDlgMSG("", STConstants.MsgBoxStyle.TryAgainCancel, CommonMethods.GetCommonResourceString("wrong_export"));
                        objErrMsg.ShowDialog();
                        if (objErrMsg.dlgResult == frmDlgMSG.DialogResultEx.TryAgain)
                        {
                            // Try Again calls this method again, so it loads a new manager
                            // instance. This instance's report is closed and disposed afterwards,
                            // and the retry's result is returned, so the user can retry any number
                            // of times.
                            bool bRetryResult = ExportReports(strRptName, strRptPath, ExportFormat, strFileName);
                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Close();
                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Dispose();
                            return bRetryResult;
                        }
                        else if (objErrMsg.dlgResult == frmDlgMSG.DialogResultEx.Cancel)
                        {
                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Close();
                            ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Dispose();
                            Environment.ExitCode = 22;   // error code of damaging exporting file : close all applications .. with incompleted settings
                            // False is returned only after Cancel, here or in a retried export;
                            // every other path returns true or throws.
                            return false;
                        }
                    }
                    ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Close();
                    ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objRptman.Report).Dispose();


                    // This point is also reached when the dialog returns neither TryAgain nor
                    // Cancel, so a failed export then still reports true.
                    return true;
                }
                else { throw new FileNotFoundException(CommonMethods.GetCommonResourceString(STConstants.ERR_RPT_MISSING)); }
            }
            catch (Exception exc)
            {
                // This also wraps the FileNotFoundException raised for a missing report manager,
                // so callers see only a plain Exception with its message.
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Returns the first name that does not exist on disk, trying the name as given and then
        /// "name(1).ext", "name(2).ext" and so on, with the counter inserted before the last dot.
        /// For example, if "out.pdf" and "out(1).pdf" both exist, the result is "out(2).pdf". A
        /// name with no dot is returned unchanged without checking the disk.
        /// </summary>
        static public string GetAvailableName(string strFileName)
        {
            // The counter goes up to 99.
            const int MaxFiles = 100;
            int nLastDot = strFileName.LastIndexOf(".");
            if (nLastDot < 0)
            {
                return strFileName;
            }
            // The split is at the last dot in the whole string, so the extension is everything
            // from that dot onward, dot included.
            string strTrueName = strFileName.Substring(0, nLastDot);
            string strBack = strFileName.Substring(nLastDot);
            string strResult = strFileName;
            int nFound = 0;
            for (int i = 0; i < MaxFiles; i++)
            {
                // nFound records the index of the last candidate that was tried.
                nFound = i;
                if (i == 0)
                {
                    strResult = strFileName;
                }
                else strResult = strTrueName + "(" + i + ")" + strBack;
                if (!(File.Exists(strResult)))
                {
                    break;
                }
            }
            // When index 0 is free, the original string is returned as it is.
            if (nFound < MaxFiles)
            {
                if (nFound == 0)
                {
                    return strFileName;
                }
                else return strResult;
            }
            return null;
        }

        /// <summary>
        /// method starts a report process
        /// </summary>
        /// <param name="SingleFile">is the report single or multyfile</param>
        /// <param name="dtDateFrom">date from</param>
        /// <param name="dtDateTo">date to</param>
        /// <param name="strRpt">report name</param>
        /// <param name="strRptStamp">report timestamp</param>
        /// <param name="objRptDataLoader">report data loading</param>
        /// <param name="objDevice">object device for the report</param>
        /// <param name="objReports">objects reports collection</param>
        /// <param name="nSplitTimeParam">time step param</param>
        /// <param name="eRprType">report type</param>
        /// <param name="objDocument">report document</param>
        public static void Run_Report(bool SingleFile, DateTime dtDateFrom, DateTime dtDateTo, string strRpt, string strRptStamp, ref ReportDataLoader objRptDataLoader, ref STDevice objDevice, ref Hashtable objReports, int nSplitTimeParam, ReportType eRprType, XmlDocument objDocument, int nDeviceId, bool bConsole)
        {
           
            // Runs one report component for the given period and device. The component writes its
            // output files, and their table is merged into objReports. A null data loader returns
            // at once, without doing anything or raising an error.
            IRPTGeneric objRptman = null;
            try
            {
                if (objRptDataLoader == null)
                    return;
                // MakeReportFiles takes an object by ref, so the loader is passed through this
                // local variable. Whatever the manager assigns to it is not copied back to
                // objRptDataLoader.
                object oDataLoader = objRptDataLoader;
                // The component is looked up the same way as in ExportReports. When it is missing,
                // the FileNotFoundException is thrown below and rethrown by the catch as a plain
                // Exception.
                objRptman = (IRPTGeneric)Assembly.LoadFrom(STConstants.APP_RPT_COMPONENTS_FOLDER + "\\" + strRpt + ".dll").CreateInstance(strRpt + ".STReportManager");

                if (objRptman != null)
                {
                    objRptman.DateFrom = dtDateFrom;
                    objRptman.DateTo = dtDateTo;

                    objRptman.DevicesToReport = objDevice;

                    objRptman.Language = STConstants.CURRENT_LANGUAGE;

                    objRptman.ReportNameStamp = strRptStamp;

                    // The split-time argument is passed to the manager as its FilterOptions.
                    objRptman.FilterOptions = nSplitTimeParam;
                    objRptman.ReportGeneretationDir = STConstants.APP_RPT_FOLDER;

                    // Each report type reads its extra settings from objDocument, which must
                    // really be an XmlRepManager, and passes them through the interface that the
                    // component is expected to implement. A component that lacks that interface
                    // throws InvalidCastException.
                    switch (eRprType)
                    {
                        case ReportType.EGeneralRpt:
                            break;
                        case ReportType.EFuelRpt:
                            break;
                        case ReportType.EDustbinSystemsRpt:
                            foreach (string strID in ((XmlRepManager)objDocument).GetArraySubNodes("dustbins_page"))
                            {
                                string dID = strID;
                                int nID;
                                // Ids that are not numbers are skipped without an error.
                                if (int.TryParse(dID, out nID)) ((IRPTDustbins)objRptman).ListDustbinsIds.Add(nID);
                            }

                            break;
                        case ReportType.ERegionalReportsRpt:
                            foreach (string strReg in ((XmlRepManager)objDocument).GetArraySubNodes("regions_page"))
                            {
                                string rID = strReg;
                                // Each region entry is expected to hold at least two
                                // space-separated integers. Only the first two are used, and a
                                // shorter or non-numeric entry throws and aborts the whole report.
                                string[] strRegID = rID.Split(' ');
                                DataAnalysatorTestN.GeoContainer.Region reg = new DataAnalysatorTestN.GeoContainer.Region("", int.Parse(strRegID[0]), int.Parse(strRegID[1]), -1, 0, 0);
                                ((IRPTRegion)objRptman).AddRegionToReport(reg);
                            }
                            break;
                        case ReportType.ECurrentTimeReport:
                            // The entered time is taken as local time, converted to UTC and then
                            // to a Unix timestamp.
                            DateTime ct = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("cur_times_page", "curtime"));
                            ((IRPTCurTime)objRptman).NCurTime = ReportDataLoader.ConvertToUnixTimestamp(TimeZone.CurrentTimeZone.ToUniversalTime(ct));
                            break;
                        case ReportType.ETimeDeltaReport:
                            // Both the begin and end values are converted the same way as the
                            // current time: local time to UTC, then to a Unix timestamp.
                            DateTime dtFrom = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("time_delta_page", "begin"));
                            DateTime dtTo = DateTime.Parse(((XmlRepManager)objDocument).GetValueFromNode("time_delta_page", "end"));

                            ((IRPTTimeDelta)objRptman).TimeDeltaFrom = ReportDataLoader.ConvertToUnixTimestamp(TimeZone.CurrentTimeZone.ToUniversalTime(dtFrom));
                            ((IRPTTimeDelta)objRptman).TimeDeltaTo = ReportDataLoader.ConvertToUnixTimestamp(TimeZone.CurrentTimeZone.ToUniversalTime(dtTo));
                            break;
                        case ReportType.ERoutes2Reports:
                            // Route regions use the same "a b" integer format as regions_page, and
                            // the page2 values are passed on as plain strings.
                            foreach (string strReg in ((XmlRepManager)objDocument).GetArraySubNodes("Routes2_page1"))
                            {
                                string rID = strReg;
                                string[] strRegID = rID.Split(' ');
                                DataAnalysatorTestN.GeoContainer.Region reg = new  DataAnalysatorTestN.GeoContainer.Region("", int.Parse(strRegID[0]), int.Parse(strRegID[1]), -1, 0, 0);
                                ((IRPTRoutes2)objRptman).AddRegionToReport(reg);
                            }
                            ((IRPTRoutes2)objRptman).strDocNumber = ((XmlRepManager)objDocument).GetValueFromNode("Routes2_page2", "doc_num");
                            ((IRPTRoutes2)objRptman).strOutDocNumber = ((XmlRepManager)objDocument).GetValueFromNode("Routes2_page2", "out_doc_num");
                            ((IRPTRoutes2)objRptman).strFirmClient = ((XmlRepManager)objDocument).GetValueFromNode("Routes2_page2", "client");
                            break;
                        case ReportType.EGardatixRpt:
                            break;
                        case ReportType.EPublicTransport:
                        case ReportType.EPublicTransport2:
                        case ReportType.EPublicTransportSubsidies:
                        case ReportType.eDrains:
                            List<string> lst = ((XmlRepManager)objDocument).GetArraySubNodes("lines_page");
                            foreach (string strLines in lst)
                            {
                                // An unparsable line id is not skipped. It is added as 0, unlike
                                // the TryParse lists in the other cases.
                                int currentLinesID = 0;
                                try { currentLinesID = int.Parse(strLines); }
                                catch (FormatException) { currentLinesID = 0; }
                                ((IRPTLines)objRptman).ListLines.Add(currentLinesID);
                            }
                            ((IRPTLines)objRptman).DeviceID = nDeviceId;
                            // Auto-save applies only when the "autoEnable" option is exactly "y".
                            // Any other value, including a missing one, leaves AutoSave untouched.
                            bool boolAutoLoad = (CommonMethods.GetRegOption("autoEnable") == "y");
                            if (boolAutoLoad)
                            {
                                ((IRPTLines)objRptman).AutoSave = true;
                                string strSavePath = CommonMethods.GetRegOption("autoPath");
                                string strRptTitle = CommonMethods.GetCommonResourceString(strRpt);
                                if (strRptTitle.Length == 0) strRptTitle = strRpt;
                                ((IRPTLines)objRptman).ExportPath = strSavePath + "\\" + strRptTitle + "_" + strRptStamp + "\\";
                                if (((IRPTLines)objRptman).ExportPath!="") System.IO.Directory.CreateDirectory(((IRPTLines)objRptman).ExportPath);
                            }

                            try
                            {
                                // A missing or non-numeric owner value makes OwnerID -1.
                                string strOwnerID = ((XmlRepManager)objDocument).GetValueFromNode("lines_page", "owner");
                                ((IRPTLines)objRptman).OwnerID = int.Parse(strOwnerID);
                            }
                            catch (Exception)
                            {
                                ((IRPTLines)objRptman).OwnerID = -1;
                            }
                            break;
                        case ReportType.EVehicleConcentrationReport:
                            ((IRPTConcentration)objRptman).Distance = int.Parse(((XmlRepManager)objDocument).GetValueFromNode("vehicle_concentration", "meters"));
                            ((IRPTConcentration)objRptman).NumDevices = int.Parse(((XmlRepManager)objDocument).GetValueFromNode("vehicle_concentration", "devices_count"));
                            ((IRPTConcentration)objRptman).TimeToConcentrate = 60 * int.Parse(((XmlRepManager)objDocument).GetValueFromNode("vehicle_concentration", "minutes"));
                            break;
                        case ReportType.ECombinedAlerts:
                            foreach (string strID in ((XmlRepManager)objDocument).GetArraySubNodes("alert_page"))
                            {
                                int aID = 0;
                                if (int.TryParse(strID, out aID)) ((IRPTAlerts)objRptman).ListAlerts.Add(aID);
                            }
                            break;
                        case ReportType.EAutopark:
                            foreach (string strType in ((XmlRepManager)objDocument).GetArraySubNodes("autopark_page"))
                            {
                                int tID = 0;
                                // Notification types and box ids come from two separate pages, and
                                // ids that are not numbers are skipped in both.
                                if (int.TryParse(strType, out tID)) ((IRPTFleetNotifications)objRptman).ListFleetNotificationTypes.Add(tID);
                            }
                            foreach (string strID in ((XmlRepManager)objDocument).GetArraySubNodes("dev_page"))
                            {
                                int dID = 0;
                                if (int.TryParse(strID, out dID)) ((IRPTBoxIDs)objRptman).ListBoxIDs.Add(dID);
                            }
                            break;
                        case ReportType.ETanks:
                            foreach (string strTbID in ((XmlRepManager)objDocument).GetArraySubNodes("tank_page"))
                            {
                                int tID = 0;
                                if (int.TryParse(strTbID, out tID)) ((IRPTTanks)objRptman).ListTanks.Add(tID);
                            }
                            // Tank reports add regions only when the component also implements
                            // IRPTRegion.
                            if (objRptman is IRPTRegion)
                            {
                                foreach (string strReg in ((XmlRepManager)objDocument).GetArraySubNodes("regions_page"))
                                {
                                    string rID = strReg;
                                    string[] strRegID = rID.Split(' ');
                                    DataAnalysatorTestN.GeoContainer.Region reg = new DataAnalysatorTestN.GeoContainer.Region("" ,int.Parse(strRegID[0]), int.Parse(strRegID[1]), -1, 0, 0);
                                    ((IRPTRegion)objRptman).AddRegionToReport(reg);
                                }
                            }
                            break;
                        case ReportType.ECompareFuelExpencse:
                            break;
                        case ReportType.EGraphicalRpt:
                            ((IRPTGraphics)objRptman).TimeStamp = ((XmlRepManager)objDocument).GetValueFromNode("graphic_page", "unique_key");
                            ((IRPTGraphics)objRptman).TemporaryFolder = STConstants.APP_RPT_FOLDER;
                            break;
                        case ReportType.ESmarttrackerConnect:
                            break;
                        default:
                            // An unknown report type shows a message box but does not stop the
                            // run: the report is still generated.
                            MessageBox.Show("Error in report type");
                            break;
                    }
                    STmodConstants.ReportHelper.AddHelpHtm(objRptman.ReportKey, objRptman.HelpPage);


                    System.Console.WriteLine(
                        "MakeReportFiles {0}, {1} from {2} to {3}",
                        strRpt, nDeviceId, dtDateFrom, dtDateTo);

                    // Generation runs synchronously and is bracketed by the two console lines, so
                    // a start line without a matching finish line marks the report that failed.
                    objRptman.MakeReportFiles(ref oDataLoader);

                    System.Console.WriteLine(
                        "MakeReportFiles {0}, {1} from {2} to {3} finish",
                        strRpt, nDeviceId, dtDateFrom, dtDateTo);

                    // When a key is already in objReports, the existing entry is kept and this
                    // component's file for that key is dropped.
                    IDictionaryEnumerator keys = objRptman.ReportFiles.GetEnumerator();
                    while (keys.MoveNext()) if (!objReports.ContainsKey(keys.Key)) objReports.Add(keys.Key, keys.Value);

                }
                else
                {
                    throw new FileNotFoundException(CommonMethods.GetCommonResourceString(STConstants.ERR_RPT_MISSING));
                }

            }
            catch (Exception exc)
            {
                // Every failure in this method reaches the caller as a plain Exception that keeps
                // only the message.
                throw new Exception(exc.Message);
            }

        }
    }
}

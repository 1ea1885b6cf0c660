/*
 * Produces a routes report for one device over a date range and later renders it through a Crystal
 * report. STReportManager holds the parameters, and MakeReportFiles hands them to
 * Create_Routes_Report. That method resplits the device's data, walks the resulting actions and
 * writes action and total elements into an XML file under RPT_FOLDER, recording the file in
 * ReportFiles by its name. LoadReport then reads such an XML file into a DataSet and binds it to
 * the report resource, and ExportReport writes that report to disk. The folder and language live
 * in static fields of modConstants, which every instance shares.
 */
using System;
using System.Collections;

using System.Xml;
using System.Data;
using System.IO;

using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;
using DataAnalysatorTestN;

namespace RoutesRpt
{    
    /// <summary>
    /// Static helpers for loading and exporting the report; they keep no state of their own.
    /// </summary>
    public class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after the
        /// copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            ReportClass objReport = new ReportClass { ResourceName = "rptRoutes.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
            // The locale is set before ReadXml so the tables created from the file inherit this
            // culture.
            dsReport.Locale = GetDefaultCultureInfo();
            // Without an inline schema, ReadXml infers tables and columns from the file's
            // elements, so a file from Create_Routes_Report gives action and total rows.
            dsReport.ReadXml(strRptPath);
            // AddSignatures runs after the data is read and before the data source is bound.
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            // Translation runs last and reads the static CURRENT_LANGUAGE, so Language must be set
            // before loading.
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        /// <summary>
        /// Returns a new bg-BG culture on each call, with dots as the decimal and date separators,
        /// day.month.year short dates and 24-hour short times with seconds; a caller that changes
        /// it affects no one else.
        /// </summary>
        public static System.Globalization.CultureInfo GetDefaultCultureInfo()
        {
            System.Globalization.CultureInfo CustomCultureInfo = new System.Globalization.CultureInfo("bg-BG");
            CustomCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
            CustomCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
            CustomCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
            CustomCultureInfo.DateTimeFormat.DateSeparator = ".";
            CustomCultureInfo.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            CustomCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

            return CustomCultureInfo;
        }

        /// <summary>
        /// Each row of dt copies all of its columns, p1 to pN, into a new row of the table of the
        /// same name in dsDestination, which must already exist with those columns.
        /// </summary>
        public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
        {
            DataRow objRow;
            long lCounter = 0;

            // An empty dt adds nothing.
            foreach (DataRow objRowSource in dt.Rows)
            {
                lCounter += 1;
                // If the destination table is missing, the indexer gives null and the call throws.
                // A column of dt that is absent from the destination throws before that row is
                // added, leaving the earlier rows in place.
                objRow = dsDestination.Tables[dt.TableName].NewRow();
                foreach (DataColumn dc in dt.Columns)
                    objRow[dc.ColumnName] = objRowSource[dc];
                dsDestination.Tables[dt.TableName].Rows.Add(objRow);
            }
        }

        /// <summary>
        /// Every failure, including the null-report and missing-file cases, reaches the caller as a
        /// plain Exception that carries only the original message.
        /// </summary>
        public static void ExportReport(ref ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (objReport != null)
                {
                    objReport.ExportToDisk(ExportFormat, strFileName);
                }
                else
                {
                    throw new FileNotFoundException("No report to export");
                }

                // If ExportToDisk returns without writing the file, the call still fails here.
                if (!System.IO.File.Exists(strFileName))
                    throw new FileNotFoundException("No report has been exported");
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
    }

    /// <summary>
    /// Builds the XML data file that the routes report reads.
    /// </summary>
    class ReportMethods
    {
        /// <summary>
        /// Fields of one action row. They all start as empty strings, so every tag is written even
        /// before its value is known. Because the struct is passed by value, writing a fragment
        /// takes a snapshot of act.
        /// </summary>
        struct Action
        {
            public string strHID;
            public string strDriver;
            public string strAutomobile;
            public string strKilometers;
            public string strDate;
            public string listRegions;
        }
        /// <summary>
        /// Date and duration of one period, written as a total row.
        /// </summary>
        struct Total
        {
            public string strTimePeriod;
            public string strDate;
        }

        /// <summary>
        /// Any exception inside ends the method silently, with no file listed. This includes a
        /// failed cast of the device or filter, and malformed XML in a fragment.
        /// </summary>
        public static void Create_Routes_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo,
                                                ref object objDeviceReport, ref Hashtable objReports, ref ReportDataLoader objRptDataLoader, object objTagReport)
        {
            XmlDocument objXml;
            XmlElement ReportContents = null;
            try
            {
                objXml = new XmlDocument();
                // The name depends only on the stamp, so reusing a stamp overwrites the earlier
                // file.
                string strFileName = "RoutesRpt_" + strNameStamp + ".xml";
                string strRptFilePath = modConstants.RPT_FOLDER + strFileName;

                // GetDocument supplies, through ref, both the document and the element that
                // collects the fragments.
                ReportHelper.GetDocument(ref objXml, ref ReportContents, dtDateFrom, dtDateTo, strRptFilePath);

                // DevicesToReport holds a single device here.
                STDevice dev = (STDevice)objDeviceReport;

                Action act = new Action();
                act.listRegions = "";
                act.strAutomobile = "";
                act.strDate = "";
                act.strDriver = "";
                act.strKilometers = "";
                act.strHID = "";

                Total total = new Total();
                total.strTimePeriod = "";
                total.strDate = "";

                string strAutomobile = "";
                // When no automobile is found, the automobile tag stays empty for every row;
                // strAutomobile is kept so that time changes can restore it.
                STAutomobile automobile = objRptDataLoader.GetAutomobile(dev.automobileID);
                if (automobile != null)
                {
                    STBrand brand = objRptDataLoader.GetBrand(automobile.AutoTypeID);
                    strAutomobile = brand.CarMakes + " " + brand.Model;
                    act.strAutomobile = strAutomobile;
                }

                // Взема МВР вместо ХИД
                if (ReportHelper.TestPrivilege(137438953472L))
                {
                    // With the privilege flag, the device tag shows what GetHIDforSOLVEREN returns
                    // for dev.HID; otherwise it shows dev.HID itself. The same choice is repeated
                    // at each time change.
                    long lngHID = ReportHelper.GetHIDforSOLVEREN(dev.HID);
                    act.strHID = lngHID.ToString();
                }
                else
                    act.strHID = dev.HID.ToString();

                // bIsBody stays false until the first driver change, so that change opens the
                // first row instead of writing one.
                bool bIsBody = false;
                // Holds the ", Name" strings of entered regions. A leave removes the oldest entry,
                // whichever region was left, and the oldest remaining entry seeds the route of the
                // row after a time change.
                Queue RegQueue = new Queue();

                SplitParams sp = new SplitParams();
                // FilterOptions must hold a boxed int; the default 0 does.
                sp.dwm = (int)objTagReport;
                sp.regionTypeRouteReport = true;
                sp.rfidSplit = true;
                sp.expandManeuver = true;

                // If resplitting fails, no rows are written, but the empty root is still saved and
                // listed.
                if (objRptDataLoader.ResplitDevice(dev, dtDateFrom, dtDateTo, sp))
                {
                    ReportResult RR = objRptDataLoader.GetActionList(dev.BoxID);

                    double dKilometers = 0;
                    string strDriver = "";
                    // Start of the current period, set by ABegin and by each time change.
                    int iTimeBegin = 0;

                    foreach (ActionBase objAction in RR.actionList)
                    {
                        // Distance is added before the switch, so the action that closes a row
                        // also counts toward it. Example: 300 dm on one action and then a driver
                        // change carrying 200 dm give 500 dm for the closed row.
                        dKilometers += objAction.DistanceDecimeters;

                        switch (objAction.ActionType)
                        {
                            case ActionBase.etActionType.ADriverChange: // == 4
                                // On the first driver change, the distance so far is formatted and
                                // then dropped, because no row is written; later driver changes
                                // write the previous driver's row with it.
                                act.strKilometers = ReportHelper.DmToStrKm(dKilometers, "");
                                dKilometers = 0;

                                if (bIsBody)
                                {
                                    WriteActionFragment(ref objXml, ref ReportContents, act);
                                }
                                else
                                    bIsBody = true;
                                strDriver = ReportHelper.GetDriverName(objAction);
                                act.strDriver = strDriver;
                                act.listRegions = "";
                                break;
                            case ActionBase.etActionType.AEnterGeo: // == 5
                                // Entering appends ", Name" to the route; leaving only trims the
                                // queue, so names already in the route stay.
                                if (((ActionEnterGeo)objAction).BEnter)
                                {
                                    string strTemp = ", " + ((ActionEnterGeo)objAction).Name;
                                    act.listRegions += strTemp;
                                    RegQueue.Enqueue(strTemp);
                                }
                                else
                                {
                                    if (RegQueue.Count > 0)
                                        RegQueue.Dequeue();
                                }
                                break;
                            case ActionBase.etActionType.ABegin: // == 1
                                act.strDate = ReportHelper.GetStringUTCDate(objAction.TimeBegin);
                                iTimeBegin = objAction.TimeBegin;
                                break;
                            case ActionBase.etActionType.ATimeChange: // == 9
                                // A time change closes the period. Its total uses the period's
                                // start and this action's end, and it is written before the
                                // period's last action row.
                                total.strTimePeriod = ReportDataLoader.FormatTimePeriod(iTimeBegin, objAction.TimeEnd);
                                total.strDate = ReportHelper.GetStringUTCDate(iTimeBegin);
                                WriteTotalFragment(ref objXml, ref ReportContents, total);

                                // Правим начален запис
                                iTimeBegin = objAction.TimeBegin;
                                act.strKilometers = ReportHelper.DmToStrKm(dKilometers, "");
                                dKilometers = 0;
                                // The row written here still carries the closing period's date and
                                // regions; the fields are reset for the next period afterwards.
                                WriteActionFragment(ref objXml, ref ReportContents, act);
                                // Example: after entering A and then B and leaving one region, the
                                // queue holds only B's entry, so the new row's route starts with
                                // B.
                                if (RegQueue.Count != 0)
                                    act.listRegions = (string)RegQueue.Dequeue();
                                else
                                    act.listRegions = "";
                                act.strDate = ReportHelper.GetStringUTCDate(objAction.TimeBegin);
                                act.strDriver = strDriver;
                                if (ReportHelper.TestPrivilege(137438953472L))
                                    act.strHID = ReportHelper.GetHIDforSOLVEREN(dev.HID).ToString();
                                else
                                    act.strHID = dev.HID.ToString();
                                act.strAutomobile = strAutomobile;
                                act.strKilometers = "";
                                // A fresh queue keeps the regions of the closed period out of
                                // later rows.
                                RegQueue = new Queue();
                                break;
                            case ActionBase.etActionType.AEnd: // == 2
                                // At the end, the last row is written first, followed by the total
                                // for the span from iTimeBegin to this action's end.
                                act.strKilometers = ReportHelper.DmToStrKm(dKilometers, "");
                                dKilometers = 0;
                                WriteActionFragment(ref objXml, ref ReportContents, act);
                                total.strTimePeriod = ReportDataLoader.FormatTimePeriod(iTimeBegin, objAction.TimeEnd);
                                total.strDate = ReportHelper.GetStringUTCDate(iTimeBegin);
                                WriteTotalFragment(ref objXml, ref ReportContents, total);
                                break;
                        }
                    }
                }

                // The collecting element is attached only after all fragments are in. Save then
                // replaces any file at that path.
                objXml.AppendChild(ReportContents);
                objXml.Save(strRptFilePath);

                // The file is listed only if it was saved. A repeated name stamp keeps a single
                // entry.
                if (System.IO.File.Exists(strRptFilePath))
                {
                    objReports[strFileName] = strRptFilePath;
                }
            }
            catch (Exception)
            { return; }
        }

        /// <summary>
        /// Turns one action snapshot into an action element under DocRoot.
        /// </summary>
        static private void WriteActionFragment(ref XmlDocument objXml, ref XmlElement DocRoot, Action action)
        {
            char[] c = { ',' };

            string str = "";
            // xml тагове и стойности
            ReportHelper.AddXMLTag(ref str, "device", action.strHID, false);
            ReportHelper.AddXMLTag(ref str, "driver", action.strDriver, false);
            ReportHelper.AddXMLTag(ref str, "automobile", action.strAutomobile, false);
            ReportHelper.AddXMLTag(ref str, "kilometers", action.strKilometers, false);
            // TrimStart removes only leading commas, so the comma before the first name in ", A,
            // B" goes.
            ReportHelper.AddXMLTag(ref str, "route", action.listRegions.TrimStart(c), false);
            ReportHelper.AddXMLTag(ref str, "date", action.strDate, false);

            // The final call passes the already built child tags as the content of an action tag,
            // with the flag set to true, unlike the child calls.
            ReportHelper.AddXMLTag(ref str, "action", str, true);

            XmlDocumentFragment frag = objXml.CreateDocumentFragment();
            // Setting InnerXml parses the string, so values that yield malformed XML throw here.
            frag.InnerXml = str;
            DocRoot.AppendChild(frag);
        }

        /// <summary>
        /// Same pattern as WriteActionFragment, for a total element holding date and time_period.
        /// </summary>
        static private void WriteTotalFragment(ref XmlDocument objXml, ref XmlElement DocRoot, Total total)
        {
            string str = "";
            // xml тагове и стойности
            ReportHelper.AddXMLTag(ref str, "date", total.strDate, false);
            ReportHelper.AddXMLTag(ref str, "time_period", total.strTimePeriod, false);

            ReportHelper.AddXMLTag(ref str, "total", str, true);

            XmlDocumentFragment frag = objXml.CreateDocumentFragment();
            frag.InnerXml = str;
            DocRoot.AppendChild(frag);
        }
    }

    /// <summary>
    /// Report plugin. The host sets the parameters, then calls MakeReportFiles, LoadReport and
    /// ExportReport.
    /// </summary>
    public class STReportManager : IRPTGeneric
    {
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DevicesToReport;
        private Hashtable m_ReportFiles;
        /// <summary>
        /// A boxed 0 lets the int cast in Create_Routes_Report succeed when FilterOptions is never
        /// set.
        /// </summary>
        private object m_objTagReport = 0;
        private ReportClass m_Report;

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Report and ExportReport use this empty report object until LoadReport replaces it.
            m_Report = new ReportClass();
        }

        // REPORT INFO
        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public string ReportName
        {
            get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes the static folder, which affects every instance. File names are appended with
            // no separator, so the value must end with one.
            set { modConstants.RPT_FOLDER = value; }
        }

        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            // Static as well, so it is shared by all instances and read during translation in
            // LoadReport.
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        // REPORT PARAMETERS
        public DateTime DateFrom
        {
            get { return m_dtDateFrom; }
            set { m_dtDateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return m_dtDateTo; }
            set { m_dtDateTo = value; }
        }

        public string ReportNameStamp
        {
            get { return m_strNameStamp; }
            set { m_strNameStamp = value; }
        }

        public object DevicesToReport
        {
            get { return m_DevicesToReport; }
            set { m_DevicesToReport = value; }
        }

        public Hashtable ReportFiles
        {
            // Keyed by file name, with the full path as value; MakeReportFiles fills it.
            get { return m_ReportFiles; }
        }

        // Interface ICOMReport variables
        public ReportClass Report
        {
            get { return m_Report; }
        }

        public object FilterOptions
        {
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }
        #region IRPTGeneric Members


        public string HelpPage
        {
            get { return modConstants.RPT_HELP_PAGE; }
        }



        
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // A loader of another type fails the cast and comes back as a plain Exception;
                // errors inside Create_Routes_Report never reach here.
                ReportDataLoader objDataLoader = (ReportDataLoader)RPTDataLoader;
               
                ReportMethods.Create_Routes_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objDataLoader, m_objTagReport);

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }

        }
        #endregion

        #region IRPTGeneretion Members


        public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (m_Report != null)
                {
                    // Exports whichever report LoadReport set last, or the empty one from the
                    // constructor.
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
                }

            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void ExportReport(System.Collections.Hashtable ReportsToExport)
        {
        }

        public void DeleteReport(string strRptPath)
        {
        }

        public void DeleteReport(System.Collections.Hashtable ReportsToDelete)
        {
        }



        #endregion

        #region IRPTGeneric Members


        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // If loading throws, m_Report keeps its previous value.
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }
        #endregion
    }

    /// <summary>
    /// Constants plus the two static settings shared by every manager instance.
    /// </summary>
    class modConstants
    {
        public const string RPT_KEY = "RoutesRpt";
        public const string RPT_CAPTION = "rptRoutes_tranCaption";
        public const string COMMON_RESOURCE = "Common"; // ресурсен файл за данни използвани от всички отчети
        public const string REPORT_RESOURCE = "Report"; // ресурсен файл за специфичните данни на всеки отчет
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
        public const string RPT_HELP_PAGE = "mainscreen.htm";

        /// <summary>
        /// Null until Language is set.
        /// </summary>
        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}

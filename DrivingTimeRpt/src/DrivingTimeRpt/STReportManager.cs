/*
 * Implements the report-plugin interfaces for the driving-time report by storing the caller's
 * options and handing them to the report builder and loader. The caller sets the dates, name
 * stamp, device, filter object and time deltas, then calls MakeReportFiles, which writes the XML
 * data file through ReportMethods and records its path in ReportFiles. LoadReport then reads such
 * a file into m_Report, and ExportReport writes that report to disk. Language and
 * ReportGeneretationDir read and write static fields of modConstants, so they are shared by every
 * instance. Every failure is rethrown as a plain Exception that carries only the original message,
 * so the exception type and stack trace are lost.
 */
using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;
using CrystalDecisions.Shared;

namespace DrivingTimeRpt
{
    public class STReportManager : IRPTGeneric, IRPTTimeDelta
    {
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private String m_strNameStamp;
        private object m_DeviceToReport;
        private Hashtable m_ReportFiles;//Hold names and paths to all report files
        /// <summary>
        /// Starts as an empty ReportClass, so ExportReport's null check passes even before
        /// LoadReport has run. LoadReport replaces it.
        /// </summary>
        private ReportClass m_Report;
        /// <summary>
        /// Time-of-day offsets in seconds. The builder reduces them modulo 86400, so a value of
        /// 90000 acts as 3600.
        /// </summary>
        private int m_nTimeDeltaFrom;
        private int m_nTimeDeltaTo;
        /// <summary>
        /// Defaults to the string "0". It is passed unchanged to Create_Driving_Time_Report as
        /// objTagReport.
        /// </summary>
        private object m_objTagReport = "0";

        public STReportManager()
        {
            this.m_ReportFiles = new Hashtable();
            this.m_Report = new ReportClass();
        }

        #region Implementation of IRPTGeneric

        public String ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public String ReportName
        {
            get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }

        /// <summary>
        /// Reads and writes the static RPT_FOLDER. The builder joins it to the file name by plain
        /// concatenation, so the folder needs its trailing separator.
        /// </summary>
        public String ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            set { modConstants.RPT_FOLDER = value; }
        }
        /// <summary>
        /// Reads and writes the static CURRENT_LANGUAGE, which the caption, the distance label and
        /// TranslateReport all read.
        /// </summary>
        public String Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        public DateTime DateFrom
        {
            get { return this.m_dtDateFrom; }
            set { this.m_dtDateFrom = value; }
        }

        public DateTime DateTo
        {
            get { return this.m_dtDateTo; }
            set { this.m_dtDateTo = value; }
        }

        public String ReportNameStamp
        {
            get { return this.m_strNameStamp; }
            set { this.m_strNameStamp = value; }
        }

        /// <summary>
        /// Must hold an STDevice by the time MakeReportFiles runs. A null value makes the builder
        /// throw, and any other type fails the cast there.
        /// </summary>
        public object DevicesToReport
        {
            get { return this.m_DeviceToReport; }
            set { this.m_DeviceToReport = value; }
        }

        public Hashtable ReportFiles
        {
            get { return this.m_ReportFiles; }
        }

        public ReportClass Report
        {
            get { return this.m_Report; }
        }

        public object FilterOptions
        {
            get { return this.m_objTagReport; }
            set { this.m_objTagReport = value; }
        }

        public String HelpPage
        {
            get { return modConstants.RPT_HELP_PAGE; }
        }


        /// <summary>
        /// RPTDataLoader must be a ReportDataLoader, or the cast throws. The name stamp picks the
        /// output file, DrivingTimeRpt_&lt;stamp&gt;.xml in RPT_FOLDER, and on success ReportFiles
        /// gains an entry for it.
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                ReportDataLoader objReportLoader = (ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_Driving_Time_Report(this.m_strNameStamp, this.m_dtDateFrom, this.m_dtDateTo,
                    ref this.m_DeviceToReport, ref this.m_ReportFiles, ref objReportLoader, this.m_objTagReport, this.m_nTimeDeltaFrom, this.m_nTimeDeltaTo);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// m_Report is replaced only if the load succeeds. After a failure the previously loaded
        /// report stays in place.
        /// </summary>
        public void LoadReport(String strRptPath, String strReportsEngineVersion)
        {
            try
            {
                this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        /// <summary>
        /// Does nothing when m_Report is null. Otherwise strFileName is the export target, and the
        /// export throws if no file exists there afterwards.
        /// </summary>
        public void ExportReport(String strRptPath, String strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (this.m_Report != null)
                {
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
                }
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void ExportReport(Hashtable ReportsToExport)
        { }

        public void DeleteReport(String strRptPath)
        {
        }

        public void DeleteReport(Hashtable ReportsToDelete)
        { }

        #endregion

        #region Implementation of IRPTTimeDelta

        /// <summary>
        /// Offset in seconds for the start of the daily window. It is used both as the split
        /// parameter and for the day-period label.
        /// </summary>
        public int TimeDeltaFrom
        {
            get { return this.m_nTimeDeltaFrom; }
            set { this.m_nTimeDeltaFrom = value; }
        }

        /// <summary>
        /// Offset in seconds for the end of the daily window, handled in the same way as
        /// TimeDeltaFrom.
        /// </summary>
        public int TimeDeltaTo
        {
            get { return this.m_nTimeDeltaTo; }
            set { this.m_nTimeDeltaTo = value; }
        }

        #endregion
    }
}

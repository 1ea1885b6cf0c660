/*
 * Implements the report plug-in interfaces for the combined alerts report. Callers set dates, name
 * stamp, device, filter value and alert IDs through properties, then call MakeReportFiles, which
 * passes them to ReportMethods to write the XML file and record it in ReportFiles. LoadReport and
 * ExportReport then load and export the Crystal report. ReportGeneretationDir and Language read
 * and write static fields in modConstants, so they affect every instance and every later report.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using STReportIntrfc;
using DataAnalysatorTestN;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;

namespace CombinedAlertsRpt
{
    class STReportManager : IRPTGeneric, IRPTAlerts
    {
        #region Implementation IRPTGeneric

        DateTime m_dtDateFrom;
        DateTime m_dtDateTo;
        string m_strNameStamp;
        object m_DevicesToReport;
        /// <summary>
        /// Maps each report file name to its full path. It persists across MakeReportFiles calls,
        /// so files from earlier runs stay listed.
        /// </summary>
        Hashtable m_ReportFiles;
        ReportClass m_Report;
        /// <summary>
        /// FilterOptions is unboxed to int when the report is built, so it holds a boxed int, as
        /// the default does.
        /// </summary>
        object m_objTagReport = 0;
        /// <summary>
        /// Alert IDs to report. An empty list still gives total rows, but no alert rows.
        /// </summary>
        List<int> m_listAlerts = new List<int>();

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            m_Report = new ReportClass();
        }

        public string ReportKey { get { return "CombinedAlertsRpt"; } }

        public string ReportName
        {
            get 
            {
                // The caption is looked up in the current language on each read, so it follows
                // later Language changes.
                return STmodConstants.ReportHelper.GetReportResourceString("rptCombinedAlerts_tranCaption", modConstants.CURRENT_LANGUAGE);
            }
        }

        public string ReportGeneretationDir
        {
            get
            {
                return modConstants.RPT_FOLDER;
            }
            set
            {
                // Static setter: changes the output folder for all reports built afterwards.
                modConstants.RPT_FOLDER = value;
            }
        }

        public string Language
        {
            get
            {
                return modConstants.CURRENT_LANGUAGE;
            }
            set
            {
                modConstants.CURRENT_LANGUAGE = value;
            }
        }

        public DateTime DateFrom
        {
            get
            {
                return m_dtDateFrom;
            }
            set
            {
                m_dtDateFrom = value;
            }
        }

        public DateTime DateTo
        {
            get
            {
                return m_dtDateTo;
            }
            set
            {
                m_dtDateTo = value;
            }
        }

        public string ReportNameStamp
        {
            get
            {
                return m_strNameStamp;
            }
            set
            {
                m_strNameStamp = value;
            }
        }

        public object DevicesToReport
        {
            get
            {
                return m_DevicesToReport;
            }
            set
            {
                m_DevicesToReport = value;
            }
        }

        public Hashtable ReportFiles
        {
            get
            {
                return m_ReportFiles;
            }
        }

        public ReportClass Report
        {
            get
            {
                return m_Report;
            }
        }

        public object FilterOptions
        {
            get
            {
                return m_objTagReport;
            }
            set
            {
                m_objTagReport = value;
            }
        }

        public string HelpPage
        {
            get
            {
                return "combinedalertsreport.htm";
            }
        }

        /// <summary>
        /// RPTDataLoader must hold a ReportDataLoader. Any failure reaches the caller as a plain
        /// Exception carrying only the message; the original type and stack trace are not kept.
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                ReportDataLoader extendedRPTDataLoader = (ReportDataLoader)RPTDataLoader;
                // The device object and report table are passed by ref, so the callee can replace
                // them, and the filter value is passed as it is.
                ReportMethods.Create_Combined_Alerts_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref extendedRPTDataLoader, this.m_objTagReport, m_listAlerts);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LoadReport(
            #region parameters(string strRptPath, string strReportsEngineVersion)
            string strRptPath,
            string strReportsEngineVersion
            #endregion
            )
        {
            try
            {
                // Replaces m_Report with the loaded report, so ExportReport works on whatever was
                // loaded last, or on the empty ReportClass made in the constructor.
                this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void ExportReport(
            #region parameters(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
            string strRptPath,
            string strFileName,
            STmodConstants.ICOMExportFormatType ExportFormat
            #endregion
            )
        {
            try
            {
                if (m_Report != null)
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        public void ExportReport(
            #region parameters(Hashtable ReportsToExport)
            Hashtable ReportsToExport
            #endregion
            )
        {

        }
        public void DeleteReport(
            #region parameters(string strRptPath)
            string strRptPath
            #endregion
            )
        {

        }
        public void DeleteReport(
            #region parameters(Hashtable ReportsToDelete)
            Hashtable ReportsToDelete
            #endregion
            )
        {

        }
        #endregion

        #region Implementation IRPTAlerts

        /// <summary>
        /// The setter stores the caller's list object, and the same object goes to the report
        /// builder, so changes the caller makes to it after setting still take effect.
        /// </summary>
        public List<int> ListAlerts
        {
            get
            {
                return m_listAlerts;
            }
            set
            {
                m_listAlerts = value;
            }
        }

        #endregion
    }
}

/*
 * Exposes this report to the host through the generic, fleet-notification and box-ID report
 * interfaces. The period, name stamp and filter lists must be set before MakeReportFiles writes
 * the XML data file. LoadReport must run before ExportReport, which saves the report it built.
 * Language and the report folder are not held per instance: they read and write the shared
 * modConstants values, so setting them affects every user of those values. MakeReportFiles,
 * LoadReport and ExportReport rewrap failures as a plain Exception carrying only the message.
 */
using System;
using System.Collections.Generic;
using STReportIntrfc;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using ObvaZo;
using STmodConstants;
using System.Collections;
namespace AutoparkDoneEventsRpt
{
    public class STReportManager : IRPTGeneric, IRPTFleetNotifications, IRPTBoxIDs
    {
        /// <summary>
        /// Backs FilterOptions; it starts as the string "0" and is handed to the report build as
        /// tagReport.
        /// </summary>
        private object m_objTagReport = "0";

        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DevicesToReport;
        /// <summary>
        /// Maps generated XML file names to full paths. The builder adds to it by ref, so entries
        /// accumulate across MakeReportFiles calls on one instance.
        /// </summary>
        private Hashtable m_ReportFiles;
        private ReportClass m_Report;
        private List<int> m_listNotificationTypes = new List<int>();
        private List<int> m_listBoxIDs = new List<int>();

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Report is non-null from construction until LoadReport replaces it.
            m_Report = new ReportClass();
        }
        public string ReportKey
        {
            get
            {
                return "AutoparkDoneEventsRpt";
            }
        }

        public string ReportName
        {
            get 
            {
                // Looked up by resource key in the shared current language, so the caption follows
                // whatever Language was last set to.
                return ReportHelper.GetReportResourceString("rptAutoparkDoneЕvents_tranCaption", modConstants.CURRENT_LANGUAGE);
            }
        }

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Changes the folder for every user of modConstants; the builder concatenates it with
            // the file name.
            set { modConstants.RPT_FOLDER = value;}
        }

        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value;}
        }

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
            get { return m_ReportFiles; }
        }

        public CrystalDecisions.CrystalReports.Engine.ReportClass Report
        {
            get { return m_Report; }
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
            get { return "mainscreen.htm"; }
        }

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // The loader arrives as an object and is cast, so anything other than a
                // ReportDataLoader throws InvalidCastException, which the catch turns into a plain
                // Exception.
                DataAnalysatorTestN.ReportDataLoader RPTDataLoaderLocal = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_AutoparkDoneЕvents_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, m_listBoxIDs, ref m_ReportFiles, ref RPTDataLoaderLocal,m_objTagReport,m_listNotificationTypes);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                // A null report is skipped without error, and strRptPath is not used: the report
                // from the last LoadReport is what gets exported.
                if (m_Report != null)
                {
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }

        public void ExportReport(Hashtable ReportsToExport)
        {

        }

        public void DeleteReport(string strRptPath)
        {
        }

        public void DeleteReport(Hashtable ReportsToDelete)
        {
         
        }

        /// <summary>
        /// The setter stores the caller's list itself, so later changes to that list affect the
        /// next MakeReportFiles, and a null list makes the filter's Contains throw.
        /// </summary>
        public List<int> ListFleetNotificationTypes
        {
            get
            {
                return m_listNotificationTypes;
            }
            set
            {
                m_listNotificationTypes = value;
            }
        }
        /// <summary>
        /// Same sharing as ListFleetNotificationTypes: the builder keeps a notification only if its
        /// box ID is in this list.
        /// </summary>
        public List<int> ListBoxIDs
        {
            get
            {
                return m_listBoxIDs;
            }
            set
            {
                m_listBoxIDs = value;
            }
        }
    }
}

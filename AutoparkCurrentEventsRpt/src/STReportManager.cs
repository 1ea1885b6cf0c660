/*
 * Implements a report plugin through the generic, fleet-notification, box-ID and settings report
 * interfaces. Callers set the date range, name stamp, filter options, box IDs and notification
 * types through properties. MakeReportFiles then hands all of these, with a data loader, to
 * ReportMethods, which fills the ReportFiles hashtable. LoadReport replaces the held Crystal
 * report with one from CommonMethods, and ExportReport writes that report out. Language and output
 * folder live in static fields of modConstants, so every instance shares them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using STmodConstants;
using STReportIntrfc;

namespace AutoparkCurrentEventsRpt
{
    public class STReportManager:IRPTGeneric,IRPTFleetNotifications,IRPTBoxIDs,IRPTSettings
    {
        //private variables
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DevicesToReport;
        /// <summary>
        /// Default filter value, passed unchanged to report creation unless FilterOptions is set.
        /// </summary>
        private object m_objTagReport = "0";

        private Hashtable m_ReportFiles;
        private CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;

        /// <summary>
        /// Both lists start empty, so MakeReportFiles receives non-null lists unless a setter
        /// assigns null.
        /// </summary>
        private List<int> m_listNotificationTypes=new List<int>();
        private List<int> m_listBoxIDs=new List<int>();


        //constructor

        public STReportManager()
        {
            //initialize dynamic variables
            m_ReportFiles = new Hashtable();
            m_Report=new CrystalDecisions.CrystalReports.Engine.ReportClass();    
        }

        #region IRPTGeneric - Interface Implementation

        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public string ReportName
        {
            // The caption is looked up on every read using the current language, so changing
            // Language changes the name returned.
            get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes a static field, so the new folder is seen by every instance and by any other
            // code that reads modConstants.
            set { modConstants.RPT_FOLDER = value; }
        }

        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            // Also static, so setting the language on one instance changes it for all of them.
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        #endregion

        #region interface Implementation IRPTGeneric - Mandatory implementation of Generic members

        //properties - setters and getters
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

        public Object DevicesToReport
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
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }

        public string HelpPage
        {
            get { return modConstants.RPT_HELP_PAGE; }
        }


        //functional members

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // The cast throws if the passed object is not a ReportDataLoader. The catch below
                // then turns that into a plain Exception.
                DataAnalysatorTestN.ReportDataLoader objReportLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;                
                // Passing m_ReportFiles by ref lets the callee replace the hashtable, and
                // ReportFiles then returns whatever it left. The loader goes through a local, so
                // any reassignment inside does not reach the caller's RPTDataLoader.
                ReportMethods.Create_AutoparkCurrentЕvents_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, m_listBoxIDs, ref m_ReportFiles, ref objReportLoader, m_objTagReport, m_listNotificationTypes);
            }
            catch (Exception ex)
            {
                // Only the message is carried over, not the original exception type or stack
                // trace.
                throw new Exception(ex.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                //all we do is to call the method from the common utils class
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                // When no report is held, nothing is exported and no error is raised.
                if (m_Report != null)
                {
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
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


        #endregion

        #region interface Implementation IRPTFleetNotifications

        public List<int> ListFleetNotificationTypes
        {
            get { return m_listNotificationTypes; }
            set { m_listNotificationTypes = value; }
        }

        #endregion

        #region interface Implementation IRPTBoxIDS

        public List<int> ListBoxIDs
        {
            get { return m_listBoxIDs; }
            set { m_listBoxIDs = value; }
        }


        #endregion


        #region interface Implementation IRPTSettings

        public void ShowFrmSettings()
        {
            // The form is shown modally and blocks until it closes. Nothing from it is read back
            // here.
            FrmAutoparkCurrentEventsSettings frm = new FrmAutoparkCurrentEventsSettings();
            frm.ShowDialog();
        }

        public void SetReportDataLoader(DataAnalysatorTestN.ReportDataLoader objRptLoader)
        {
            //do nothing..
        }
        #endregion
    }
}

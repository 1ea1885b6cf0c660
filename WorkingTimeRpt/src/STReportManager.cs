/*
 * Adapts the working-time report to the report host interfaces IRPTGeneric and IRPTSettings.
 * Callers set the date range, name stamp, devices and filter options, then call MakeReportFiles,
 * which hands these fields and a data loader to
 * modReportsGen.ReportMethods.Create_Working_Time_Report. A separate LoadReport then ExportReport
 * sequence loads a report definition into Report and writes it out through
 * modReportsGen.CommonMethods. Language and ReportGeneretationDir read and write the global
 * modConstants values, so setting them here changes them for every other reader too.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using CrystalDecisions;
using CrystalDecisions.Shared;
using STmodConstants;
using STReportIntrfc;
using modReportsGen;
using MideTo;
using ObvaZo;

namespace WorkingTimeRpt
{
    public class STReportManager : IRPTGeneric, IRPTSettings
    {
        /// <summary>
        /// Set only by SetReportDataLoader; MakeReportFiles works from the loader passed as its own
        /// argument.
        /// </summary>
        private DataAnalysatorTestN.ReportDataLoader m_objRptDataLoader;

        private System.DateTime m_dtDateFrom;
        private System.DateTime m_dtDateTo;
        private string m_strNameStamp;
        /// <summary>
        /// Passed by reference to the report generator, so after MakeReportFiles it holds whatever
        /// value the generator left in it.
        /// </summary>
        private object m_DevicesToReport;
        /// <summary>
        /// Filled by the report generator through its ref parameter; ReportFiles returns this
        /// field, so callers see the generator's result after MakeReportFiles.
        /// </summary>
        private System.Collections.Hashtable m_ReportFiles;
        /// <summary>
        /// Starts as an empty ReportClass and is replaced by LoadReport; ExportReport exports
        /// whatever instance is held here.
        /// </summary>
        private CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;

        /// <summary>
        /// Exposed as FilterOptions, defaults to the string "0", and is passed by reference to the
        /// generator, which may replace it.
        /// </summary>
        private object m_objTagReport = "0";

        public STReportManager()
        {
            this.m_ReportFiles = new System.Collections.Hashtable();
            this.m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass();
        }

        public string ReportKey
        {
            get { return "WorkingTimeRpt"; }
        }

        public string ReportName
        {
            // The caption is looked up by resource key in the current global language, so it
            // follows any change made through Language.
            get { return STmodConstants.ReportHelper.GetReportResourceString("rptWorkingTime_tranCaption", modConstants.CURRENT_LANGUAGE); }
        }

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            set { modConstants.RPT_FOLDER = value; }
        }

        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        public System.DateTime DateFrom
        {
            get { return m_dtDateFrom; }
            set { m_dtDateFrom = value; }
        }

        public System.DateTime DateTo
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

        public System.Collections.Hashtable ReportFiles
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
            get { return "worktimereport.htm"; }
        }

        #region "Methods"

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // A loader of any other type fails this cast, and the failure surfaces as the
                // exception rethrown below.
                DataAnalysatorTestN.ReportDataLoader objRptDataLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;
                // The generator reads the fields set through the properties, so DateFrom, DateTo,
                // ReportNameStamp, DevicesToReport and FilterOptions must be set before this call.
                modReportsGen.ReportMethods.Create_Working_Time_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref this.m_DevicesToReport, ref this.m_ReportFiles, ref objRptDataLoader, ref m_objTagReport);
            }
            catch (System.Exception exceptionExc)
            {
                throw new System.Exception(exceptionExc.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // If loading throws, the assignment does not happen and the previous report is
                // kept.
                m_Report = modReportsGen.CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (System.Exception exceptionExc)
            {
                throw new System.Exception(exceptionExc.Message);
            }
        }

        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (object.ReferenceEquals(this.m_Report, null) == false)
                {
                    // Without an earlier LoadReport, this passes the unloaded ReportClass made by
                    // the constructor.
                    modReportsGen.CommonMethods.ExportReport(ref this.m_Report, strFileName, ExportFormat);
                }
            }
            catch (System.Exception exceptionExc)
            {
                throw new System.Exception(exceptionExc.Message);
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

        public void ShowFrmSettings()
        {
            modSetParams.FrmWorkingTime fTemp = new modSetParams.FrmWorkingTime();
            // Blocks until the settings form is closed; a new form is created on each call.
            fTemp.ShowDialog();
        }

        public void SetReportDataLoader(DataAnalysatorTestN.ReportDataLoader objRptLoader)
        {
            m_objRptDataLoader = objRptLoader;
            m_objRptDataLoader.ToString();
        }

        #endregion
    }
}

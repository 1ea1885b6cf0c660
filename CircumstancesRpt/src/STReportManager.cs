using STmodConstants;
using STReportIntrfc;

using System;
using System.Collections;

using DataAnalysatorTestN;

using CrystalDecisions.CrystalReports.Engine;
using System.Collections.Generic;


namespace CircumstancesRpt
{
    /// <summary>
    /// Class for creating report
    /// </summary>
    public class STReportManager : IRPTGeneric, STReportIntrfc.IRPTLines, STReportIntrfc.IRPTSettings
    {
        private DataAnalysatorTestN.ReportDataLoader m_objRptDataLoader;

        private DateTime m_dtDateFrom, m_dtDateTo;
        private string m_strNameStamp;
        private object m_DeviceToReport;
        /// <summary>
        /// FilterOptions starts as the string "0" until a caller sets it.
        /// </summary>
        private object m_objTagReport = "0";
        private Hashtable m_ReportFiles;  //for saving paths and sequence number for specific file
        private ReportClass m_Report;
        private List<int> m_listLines = new List<int>();
        private int m_nDeviceID;
        private int m_nOwnerID;

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Report is never null before LoadReport runs; LoadReport replaces this empty
            // instance.
            m_Report = new ReportClass();
        }

        #region Properties

        /// <summary>
        /// Get report key
        /// </summary>
        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        /// <summary>
        /// Get name of current report
        /// </summary>
        public string ReportName
        {
            // Reads the shared static language, so Language must be set before asking for the
            // name.
            get { return STmodConstants.ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }

        /// <summary>
        /// Get/Set reports directory
        /// </summary>
        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Setting this changes the folder for every instance, since it writes a static field.
            set { modConstants.RPT_FOLDER = value; }
        }

        /// <summary>
        /// Get/Set report language
        /// </summary>
        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
        }

        /// <summary>
        /// Get/Set report date from
        /// </summary>
        public DateTime DateFrom
        {
            get { return m_dtDateFrom; }
            set { m_dtDateFrom = value; }
        }

        /// <summary>
        /// Get/Set report date to
        /// </summary>
        public DateTime DateTo
        {
            get { return m_dtDateTo; }
            set { m_dtDateTo = value; }
        }

        /// <summary>
        /// Get/Set name stamp - additional text to report name
        /// </summary>
        public string ReportNameStamp
        {
            get { return m_strNameStamp; }
            set { m_strNameStamp = value; }
        }

        /// <summary>
        /// Analyzers/devices to report
        /// </summary>
        public object DevicesToReport
        {
            get { return m_DeviceToReport; }
            set { m_DeviceToReport = value; }
        }

        /// <summary>
        /// Generated reports
        /// </summary>
        public Hashtable ReportFiles
        {
            get { return m_ReportFiles; }
        }

        /// <summary>
        /// Report
        /// </summary>
        public ReportClass Report
        {
            get { return m_Report; }
        }

        /// <summary>
        /// Selected lines from LIS to filter report
        /// </summary>
        public object FilterOptions
        {
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }

        public string HelpPage
        {
            get { return modConstants.RPT_HELP_PAGE; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Create report
        /// </summary>
        /// <param name="RPTDataLoader">Report data loader</param>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // Throws InvalidCastException if the argument is not a ReportDataLoader; the catch
                // below turns it into a plain Exception.
                DataAnalysatorTestN.ReportDataLoader RptDataLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;
                // m_ReportFiles goes by ref, so the created files and their sequence numbers come
                // back through ReportFiles. AutoSave is always false and ExportPath is always
                // empty here.
                ReportMethods.Create_Circumstances_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, m_DeviceToReport, ref m_ReportFiles, ref RptDataLoader, m_objTagReport, ListLines, DeviceID, OwnerID, AutoSave, ExportPath);
            }
            catch (Exception ex)
            {
                // Callers get only the message, as a plain Exception, not the original exception
                // type.
                throw new Exception(ex.Message);
            }
        }
           
    

        /// <summary>
        /// Load report to crystal report viewer
        /// </summary>
        /// <param name="strRptPath"></param>
        /// <param name="strReportsEngineVersion"></param>
        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // If loading throws, the assignment never happens and the previously held report
                // stays in m_Report.
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Export report
        /// </summary>
        /// <param name="strRptPath">Report path</param>
        /// <param name="strFileName">Filename with extension</param>
        /// <param name="ExportFormat">Export format</param>
        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                // Exports whatever report LoadReport last set, so LoadReport must run first; if it
                // set null, nothing is exported.
                if (m_Report != null)
                {
                    // m_Report goes by ref, so the call may replace the held report.
                    CommonMethods.ExportReport(ref m_Report, @strFileName, ExportFormat);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Export report for each analyzer/device
        /// </summary>
        /// <param name="ReportsToExport">Report paths</param>
        public void ExportReport(Hashtable ReportsToExport)
        {
        }

        /// <summary>
        /// Delete report
        /// </summary>
        /// <param name="strRptPath">Report path</param>
        public void DeleteReport(string strRptPath)
        {
        }

        /// <summary>
        /// Delete reports from path specified by hashtable
        /// </summary>
        /// <param name="ReportsToDelete">Hashtable of report files to delete</param>
        public void DeleteReport(Hashtable ReportsToDelete)
        {
        }

        #endregion

        #region IRPTLines Members

        /// <summary>
        /// Get/Set list of selected lines from LIS to filter report
        /// </summary>
        public List<int> ListLines
        {
            get { return m_listLines; }
            set { m_listLines = value; }
        }

        #endregion

        #region IRPTSettings

        public int DeviceID
        {
            get { return m_nDeviceID;}
            set { m_nDeviceID = value; }
        }
        
        public int OwnerID
        {
            get { return m_nOwnerID; }
            set { m_nOwnerID = value; }
        }

        #endregion

        public bool AutoSave
        {
            // Always false; the setter drops the value.
            get { return false; }
            set { }
        }

        public string ExportPath
        {
            // Always an empty string; the setter drops the value.
            get { return ""; }
            set { }
        }

        /// <summary>
        /// Show form for report setings
        /// </summary>
        public void ShowFrmSettings()
        {
            // SetReportDataLoader must run before this; otherwise m_objRptDataLoader is null and
            // this line throws NullReferenceException.
            m_objRptDataLoader.LoadDeviceInfo(0, 0, 0, false); //just for loading eql information
            FrmCircumstances frm = new FrmCircumstances(m_objRptDataLoader);
            // Modal: blocks until the user closes the form, and the dialog result is not read.
            frm.ShowDialog();
        }

        /// <summary>
        /// Set report data loader
        /// </summary>
        /// <param name="objRptLoader">Report data loader object</param>
        public void SetReportDataLoader(DataAnalysatorTestN.ReportDataLoader objRptLoader)
        {
            m_objRptDataLoader = objRptLoader;
        }
    }
}

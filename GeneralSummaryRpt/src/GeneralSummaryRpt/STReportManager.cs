using System;
using System.Collections;
using STmodConstants;
using STReportIntrfc;
using CrystalDecisions.CrystalReports.Engine;


/* 
 ___________________________________________________________________________________________
 * 
 * START CONTROL --  DO NOT CHANGE ANY CODING FROM HERE BELOW IN THIS SECTION -------STANDARD
 * ___________________________________________________________________________________________
*/

namespace GeneralSummaryRpt
{
    /// <summary>
    /// This class has aggregation relationship with the
    /// ReportMethods class. The wrapper class gathers
    /// Parameters from the host and passes them as reference(since
    /// it is passed as parameter , and not with the ref word, it is actually sent as a pointer => all
    /// changes made are in real time, and are not local only), parameters 
    /// then ReportMethods takes the parameters and executes it's business method
    /// //
    /// //--->ReportMethods.Create_General_Summary_Report((string) m_strNameStamp,
    ///                                           (DateTime) m_dtDateFrom,
    ///                                           (DateTime) m_dtDateTo,
    ///                                           (object) m_DevicesToReport,
    ///                                           (System.Collections.Hashtable&) m_ReportFiles, ...);
    /// </summary>
    public class STReportManager : IRPTGeneric
    {
        /// <summary>
        /// Stored as 0 until set. ReportMethods casts this value to int, so it must hold a boxed
        /// int.
        /// </summary>
        private object m_objTagReport = 0;
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DevicesToReport;
        private System.Collections.Hashtable m_ReportFiles;
        private CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;

        /// <summary>
        /// The hashtable starts empty and collects report name to XML path pairs across calls to
        /// MakeReportFiles.
        /// </summary>
        public STReportManager ()
        {
            m_ReportFiles = new System.Collections.Hashtable();
            m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass();
        }

        #region Properties
        public string ReportKey
        {
            get
            {
                return "GeneralSummaryRpt";
            }
        }

        public string ReportName
        {
            get
            {
                return (STmodConstants.ReportHelper.GetReportResourceString("rptGeneralSummary_tranCaption",modConstants.CURRENT_LANGUAGE));
            }
        }

        /// <summary>
        /// Writes a static shared by every instance in this assembly, so setting it on one manager
        /// changes the output folder for all of them.
        /// </summary>
        public string ReportGeneretationDir
        {
            get
            {
                return modConstants.RPT_FOLDER;
            }
            set
            {
                modConstants.RPT_FOLDER = value;
            }
        }

        /// <summary>
        /// Also a static shared by all instances; resource lookups for captions and yes/no texts
        /// read it at call time.
        /// </summary>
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

        /// <summary>
        /// Must hold an STDevice when MakeReportFiles runs, since the report method casts it and
        /// throws on null.
        /// </summary>
        public object DevicesToReport
        {
            get
            {
                return (object) m_DevicesToReport;
            }
            set
            {
                m_DevicesToReport = value;
            }
        }

        /// <summary>
        /// Filled by MakeReportFiles. A second run with the same name stamp keeps a single entry.
        /// </summary>
        public System.Collections.Hashtable ReportFiles
        {
            get
            {
                return m_ReportFiles;
            }
        }

        public CrystalDecisions.CrystalReports.Engine.ReportClass Report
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
                return modConstants.RPT_HELP_PAGE;
            }
        }

        #endregion

        /// <summary>
        /// This method is called from the IRPTGeneric interface - MakeReportFiles
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // The loader passed in must be a ReportDataLoader; any other type fails this cast.
                DataAnalysatorTestN.ReportDataLoader odr = 
                    ((DataAnalysatorTestN.ReportDataLoader)RPTDataLoader);

                // The device and file table go by ref so the report method works on these same
                // fields.
                ReportMethods.Create_General_Summary_Report(m_strNameStamp,
                    m_dtDateFrom, m_dtDateTo,
                    ref m_DevicesToReport, ref  m_ReportFiles, ref odr, m_objTagReport);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This method is called from the IRPTGeneric interface - LoadReport
        /// </summary>
        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // Replaces the default empty ReportClass made in the constructor with the loaded
                // report.
                m_Report = (CrystalDecisions.CrystalReports.Engine.ReportClass)
                    CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This method is called from the IRPTGeneric interface - ExportReport
        /// </summary>
        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            // Nothing is exported and no error is raised when m_Report is null.
            try
            {
                if (m_Report != null)
                {
                    CommonMethods.ExportReport(ref m_Report, strFileName, (STmodConstants.ICOMExportFormatType)ExportFormat);
                }
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// This method is called from the IRPTGeneric interface - ExportReportBatch
        /// </summary>
        public void ExportReport(System.Collections.Hashtable ReportsToExport)
        {
        }

        /// <summary>
        /// This method is called from the IRPTGeneric interface - DeleteReport
        /// </summary>
        public void DeleteReport(string strRptPath)
        {
        }

        /// <summary>
        ///  This method is called from the IRPTGeneric interface - DeleteReport
        /// </summary>
        public void DeleteReport(System.Collections.Hashtable ReportsToDelete)
        {
        }
    }
}

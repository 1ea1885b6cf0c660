/*
 * Keeps the parameters of one location report run, including a single moment in Unix seconds, and
 * passes them to ReportMethods.Create_Location_Report. That method looks up the device's vehicle,
 * driver and position at that moment. It writes or extends an XML file in the report folder and
 * lists that file in ReportFiles. LoadReport then builds the report from such a file through
 * CommonMethods, and ExportReport writes it to disk. Language and folder are static modConstants
 * fields shared by every instance.
 */
using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;

namespace LocationRpt
{
    /// <summary>
    /// Report entry point. It keeps the parameters and the moment of the report (NCurTime, Unix
    /// seconds) and passes them to ReportMethods.
    /// </summary>
    public class STReportManager : IRPTGeneric, IRPTCurTime
    {
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private String m_strNameStamp;
        private object m_DeviceToReport;
        private Hashtable m_ReportFiles;
        private ReportClass m_Report;
        /// <summary>
        /// Holds Unix seconds. It stays 0 unless NCurTime is set, and 0 is then passed on as the
        /// report moment.
        /// </summary>
        private int m_nCurTime;
        /// <summary>
        /// The default filter is the string "0", passed unchanged to Create_Location_Report.
        /// </summary>
        private object m_objTagReport = "0";

        public STReportManager()
        {
            // Create_Location_Report keys each run by "LocationRpt_" + stamp + ".xml" and stores
            // RPT_FOLDER joined to that name as the value. For example, stamp A1 with folder C:\r\
            // gives key LocationRpt_A1.xml and value C:\r\LocationRpt_A1.xml. A repeated stamp
            // overwrites its own key.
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

        public String ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // The value is joined directly to the file name, so it must end with a path separator.
            set { modConstants.RPT_FOLDER = value; }
        }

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

        public object DevicesToReport
        {
            get { return this.m_DeviceToReport; }
            // MakeReportFiles needs an STDevice here. Null makes it fail with "Null reference!",
            // and any other type makes the cast throw.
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
        /// RPTDataLoader must be a ReportDataLoader. A failure is rethrown with only its message.
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // A null loader makes Create_Location_Report return at once, writing no file and
                // adding nothing to ReportFiles.
                ReportDataLoader objReportLoader = (ReportDataLoader)RPTDataLoader;
                // A second call with the same stamp extends the file written by the first, so a
                // separate file needs a new stamp.
                ReportMethods.Create_Location_Report(this.m_strNameStamp, this.m_dtDateFrom, this.m_dtDateTo,
                    ref this.m_DeviceToReport, ref this.m_ReportFiles, ref objReportLoader, this.m_objTagReport, this.m_nCurTime);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void LoadReport(String strRptPath, String strReportsEngineVersion)
        {
            try
            {
                // If loading throws, the previously loaded report is kept.
                this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message);
            }
        }

        public void ExportReport(String strRptPath, String strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (this.m_Report != null)
                {
                    // CommonMethods.ExportReport throws when no file exists after export. That
                    // error reaches the host as a plain Exception carrying only the message.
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

        #region Implementation of IRPTCurTime

        public int NCurTime
        {
            // This property is set-only, so the moment cannot be read back from the manager.
            set { this.m_nCurTime = value; }
        }

        #endregion
    }
}

/*
 * Implements the report plugin contract for a forfeit report. Callers fill the properties (dates,
 * name stamp, devices, filter options, lines, device and owner IDs), then call MakeReportFiles,
 * which passes all of them to ReportMethods.Create_Forfeit_Report to fill the ReportFiles table.
 * LoadReport replaces the held ReportClass, and ExportReport writes whichever report is held,
 * which is initially the empty one built in the constructor. Language and output folder are read
 * and written on modConstants rather than stored per instance. ShowFrmSettings needs
 * SetReportDataLoader to have been called first.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using CrystalDecisions.CrystalReports.Engine;
using STReportIntrfc;
using RentaTro;
using System.Windows.Forms;
using DataAnalysatorTestN;

namespace ForfeitRpt
{
    public class STReportManager:IRPTGeneric,IRPTLines,IRPTSettings
    {
        #region Members
        /// <summary>
        /// Set only by SetReportDataLoader and used only by ShowFrmSettings; MakeReportFiles uses
        /// its own loader argument instead.
        /// </summary>
        private ReportDataLoader m_objRptDataLoader;
        private List<int> m_listLines = new List<int>();
        DateTime m_dtDateFrom;
        DateTime m_dtDateTo;
        string m_strNameStamp;
        object m_DeviceToReport;
        /// <summary>
        /// Starts as the string "0" and is passed unchanged to Create_Forfeit_Report as the filter
        /// options.
        /// </summary>
        object m_objTagReport = "0";
        Hashtable m_ReportFiles;
        ReportClass m_Report;
        int m_nDeviceID = 0;
        int m_nOwnerID = 0;
        #endregion
        public STReportManager()
        {
            // Both are created here, so ReportFiles and Report return objects even before any
            // report is made or loaded.
            m_ReportFiles = new Hashtable();
            m_Report = new ReportClass();
        }

        #region IRPTGeneric Members
        public string ReportKey
        {
            get { return "ForfeitRpt"; }
        }
        public string ReportName
        {
            get { return STmodConstants.ReportHelper.GetReportResourceString("rptForfeit_tranCaption", modConstants.CURRENT_LANGUAGE); }
        }
        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes the shared modConstants value, so the folder changes for all code that reads
            // RPT_FOLDER, not just this instance.
            set { modConstants.RPT_FOLDER = value; }              
        }
        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            // Also shared, and ReportName reads it to pick the caption's language.
            set { modConstants.CURRENT_LANGUAGE = value; }
        }
        public DateTime DateFrom
        {
            get
            {
                return this.m_dtDateFrom;
            }
            set
            {
                this.m_dtDateFrom = value;
            }
        }
        public DateTime DateTo
        {
            get
            {
                return this.m_dtDateTo;
            }
            set
            {
                this.m_dtDateTo = value;
            }
        }
        public string ReportNameStamp
        {
            get
            {
                return this.m_strNameStamp;
            }
            set
            {
                this.m_strNameStamp = value;
            }
        }
        public object DevicesToReport
        {
            get
            {
                return this.m_DeviceToReport;
            }
            set
            {
                this.m_DeviceToReport = value;
            }
        }
        public Hashtable ReportFiles
        {
            get
            {
                return this.m_ReportFiles;
            }
        }
        public ReportClass Report
        {
            get 
            {
                return this.m_Report;
            }
        }
        public object FilterOptions
        {
            get
            {
                return this.m_objTagReport;
            }
            set
            {
                this.m_objTagReport = value;
            }
        }
        public string HelpPage
        {
            get { return "mainscreen.htm"; }
        }
        /// <summary>
        /// The loader arrives as an object and is cast to ReportDataLoader, so any other type
        /// throws and is rewrapped by the catch. The ReportFiles field is passed by ref, so
        /// Create_Forfeit_Report can fill or replace the table that ReportFiles exposes.
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                ReportDataLoader avmDataLoader = (ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_Forfeit_Report(this.m_strNameStamp, this.m_dtDateFrom, this.m_dtDateTo, this.m_DeviceToReport, ref this.m_ReportFiles, ref avmDataLoader, this.m_objTagReport, ListLines, DeviceID, OwnerID, AutoSave,ExportPath);            
            }
            catch (Exception ex)
            {
                // Only the message is kept, in a plain Exception, so callers lose the original
                // exception type and stack trace.
                throw (new Exception(ex.Message));
            }
        }
        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // Replaces the held report; the engine version string goes to CommonMethods
                // unchanged.
                this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
            }
        }
        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                // Only strFileName and the format are used here; strRptPath is ignored.
                if (this.m_Report != null)
                    CommonMethods.ExportReport(ref this.m_Report, strFileName, ExportFormat);
            }
            catch (Exception ex)
            {
                throw (new Exception(ex.Message));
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

        # region IRPTLines Members
        public List<int> ListLines
        {
            get
            {
                return this.m_listLines;
            }
            set
            {
                this.m_listLines = value;
            }
        }
        # endregion

        #region IRPTSettings Members

        public int DeviceID
        {
            get
            {
                return m_nDeviceID;
            }
            set
            {
                m_nDeviceID = value;
            }
        }
        public int OwnerID
        {
            get
            {
                return m_nOwnerID;
            }
            set
            {
                m_nOwnerID = value;
            }
        }
        public bool AutoSave
        {
            // Always reads false and ignores assignments, so Create_Forfeit_Report always receives
            // false.
            get { return false; }
            set{}
        }

        public string ExportPath
        {
            // Always an empty string, which is what Create_Forfeit_Report receives as the export
            // path.
            get { return ""; }
            set { }
        }

        public void ShowFrmSettings()
        {
            // m_objRptDataLoader is null until SetReportDataLoader runs, so calling this first
            // throws NullReferenceException. Device info is loaded with zero arguments before the
            // form receives the loader.
            m_objRptDataLoader.LoadDeviceInfo(0, 0, 0, false);
             FrmCircumstances fm = new FrmCircumstances(m_objRptDataLoader);
             // Modal, so this call returns only after the form closes.
             fm.ShowDialog();
        }

        public void SetReportDataLoader(ReportDataLoader objRptLoader)
        {
            m_objRptDataLoader = objRptLoader;
        }

        #endregion
    }
}

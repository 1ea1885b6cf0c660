/*
 * Implements the report interface for the digital sensor report. The host sets the date range,
 * name stamp, devices, filter and output settings through properties, then calls MakeReportFiles,
 * which passes them with a data loader to ReportMethods to fill the ReportFiles table. LoadReport
 * swaps in a report loaded from a path, and ExportReport writes the held report to a file.
 * Language and folder live in static modConstants fields, so every instance shares them. Any
 * exception reaches the caller as a plain Exception holding only the original message.
 */
using System;
using System.Collections.Generic;
using CrystalDecisions.CrystalReports.Engine;
using System.Collections;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;

namespace DigitalSensorRpt1
{
    public class STReportManager : IRPTGeneric
    {
        #region Class Propetries
        /// <summary>
        /// Filter value, starting at the "All" state; FilterOptions reads and replaces it, and it
        /// is passed unchanged as the last argument when report files are built.
        /// </summary>
        public object m_objTagReport = modConstants.ALL_STATE;
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        /// <summary>
        /// Passed by ref to the report builder, so it may be replaced during MakeReportFiles.
        /// </summary>
        private object m_DevicesToReport;
        /// <summary>
        /// Created once in the constructor and exposed without a setter; the builder receives it by
        /// ref and may fill or replace it.
        /// </summary>
        private Hashtable m_ReportFiles;
        private CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;
        #endregion
        #region Interface Implementation

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Starts as an empty report rather than null, until LoadReport assigns a loaded one.
            m_Report = new ReportClass();
        }

        public string ReportKey
        {
            get
            {
                return modConstants.RPT_KEY;
            }
        }

        /// <summary>
        /// List box caption in ST-Box Configuration UI Selection Tab
        /// </summary>
        public string ReportName
        {
            get
            {
                // Looks up the caption resource for the current language, so Language should be
                // set before this is read.
                return STmodConstants.ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
            }
        }
        /// <summary>
        /// temparary reports folder
        /// </summary>
        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes a static field, so changing it here changes the folder for every instance.
            set { modConstants.RPT_FOLDER = value; }
        }
        public string Language
        {
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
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

        public ReportClass Report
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
        /// <summary>
        /// used in report manager help button
        /// </summary>
        public string HelpPage
        {
            get
            {
                return modConstants.RPT_HELP_PAGE;
            }
        }

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // A loader of any other type throws here and is rethrown below as a plain
                // Exception.
                ReportDataLoader objRptDataLoader = (ReportDataLoader)RPTDataLoader;
                // Fields go by ref, so the devices and report file table seen afterwards are
                // whatever the builder left in them.
                ReportMethods.Create_Digital_Sensor_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objRptDataLoader, m_objTagReport);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // If loading throws, the assignment does not happen and the previous report stays
                // in place.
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
                // With no report held, the call returns without writing anything.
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

    }

}

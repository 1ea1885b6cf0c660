/*
 * Implements the IRPTGeneric report contract for the digital sensor report. A caller sets the date
 * range, name stamp, devices and filter options through properties, then calls MakeReportFiles,
 * which hands all of them to ReportMethods.Create_Digital_Sensor_Report along with the ReportFiles
 * table. LoadReport replaces the held ReportClass, and ExportReport passes that instance on to
 * CommonMethods for output. Language and ReportGeneretationDir read and write static values on
 * modConstants, so setting them on one manager changes them for all code that reads those values.
 */
using System;
using System.Collections;
using DataAnalysatorTestN;
using Microsoft.Win32;
using System.Drawing.Printing;
using STmodConstants;
using STReportIntrfc;
using ObvaZo;
using CrystalDecisions.CrystalReports.Engine;

namespace DigitalSensorRpt0
{
    public class STReportManager :IRPTGeneric
    {
        #region P R I V A T E   V A R I A B L E S 
        private DateTime m_dtDateFrom = new DateTime();
        private DateTime m_dtDateTo = new DateTime();
        private string m_strNameStamp;
        private object m_DevicesToReport = null;
        private Hashtable m_ReportFiles;
        private ReportClass m_Report;
        /// <summary>
        /// Filter passed to the report builder; it holds the string "All" until FilterOptions is
        /// set.
        /// </summary>
        public object m_objTagReport="All";
        
        
        
        #endregion

        #region C O N S T R U C T O R S
        public STReportManager()
        {
            // Created here so ReportFiles is non-null before it is handed to the report builder.
            m_ReportFiles=new Hashtable();
            m_Report=new ReportClass();
        }
        #endregion

        #region I R P T L O A D E R   P U B L I C  M E M B E R S

        public string ReportKey
        { get {return "DigitalSensorRpt0";} }

        /// <summary>
        /// The caption is looked up on each read using the current language, so it follows later
        /// changes to Language.
        /// </summary>
        public string ReportName
        { get {return STmodConstants.ReportHelper.GetReportResourceString("rptDigitalSensor0_tranCaption",modConstants.CURRENT_LANGUAGE);}}
        public string ReportGeneretationDir
        { 
            get
            {return modConstants.RPT_FOLDER;}
            set
            {modConstants.RPT_FOLDER=value;}
        }
        
        public string Language
        { 
            get
            {return modConstants.CURRENT_LANGUAGE;}
            set
            {modConstants.CURRENT_LANGUAGE=value;}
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
            get
            { return m_Report; }
        }
        
        public object FilterOptions
        {
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }
        
        public string HelpPage
        {
            get{ return "digitalsensorreport0.htm";}
        }
        

        #endregion

        #region I R P T L O A D E R   P U B L I C  M E T H O D S

        /// <summary>
        /// The loader must be a ReportDataLoader; any other type fails the cast, and that failure
        /// surfaces as the rethrown plain Exception. Only a local copy of the loader is passed by
        /// ref, so if the builder reassigns it, the caller's RPTDataLoader keeps the old reference.
        /// m_DevicesToReport and m_ReportFiles are passed by ref and can be replaced.
        /// </summary>
        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                ReportDataLoader rptLdr=(ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_Digital_Sensor_Report(m_strNameStamp,m_dtDateFrom,m_dtDateTo,
                                                            ref m_DevicesToReport,ref m_ReportFiles,
                                                            ref rptLdr,m_objTagReport);
            }
            catch(Exception eX)
            {
                // Rethrowing a new Exception keeps only the message; the original exception type,
                // stack trace and inner exception do not reach callers.
                throw new Exception(eX.Message);
            }
        }
        
        #endregion

        #region C O M M O N   M E T H O D S
        public void LoadReport(string strRptPath,string strReportsEngineVersion)
        {
            try
            {
                m_Report=CommonMethods.LoadReport(strRptPath,strReportsEngineVersion);
            }
            catch(Exception eX)
            {
                throw new Exception(eX.Message);
            }
        }
        public void ExportReport(string strRptPath,string strFileName,ICOMExportFormatType ExportFormat)
        {
            try
            {
                // With no loaded report, the export is skipped without any error.
                if(m_Report!=null)
                {
                    CommonMethods.ExportReport(ref m_Report,strFileName,ExportFormat);
                }
            }
            catch(Exception eX)
            {
                throw new Exception(eX.Message);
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
    }
}

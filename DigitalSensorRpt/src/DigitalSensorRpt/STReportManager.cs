/*
 * Implements IRPTGeneric for the digital sensor report. Callers set the date range, name stamp,
 * devices and filter options, then call MakeReportFiles, which passes these fields and the data
 * loader to ReportMethods.Create_Digital_Sensor_Report. LoadReport then replaces m_Report with an
 * rptDigitalSensor that CommonMethods.LoadReport builds from an XML file, and ExportReport writes
 * that report to disk through CommonMethods.ExportReport. Language and ReportGeneretationDir read
 * and write static fields of modConstants, so a value set through one instance is seen by every
 * instance. Each wrapped call rethrows a failure as a plain Exception that keeps only the message.
 */
using System;
using RentaTro;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;
using System.Collections;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

namespace DigitalSensorRpt
{
    public class STReportManager : IRPTGeneric
    {

        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        /// <summary>
        /// Passed by reference to Create_Digital_Sensor_Report, so after MakeReportFiles it holds
        /// whatever that call assigned.
        /// </summary>
        private object  m_DevicesToReport;
        /// <summary>
        /// Created empty in the constructor and passed by reference in MakeReportFiles, so a table
        /// obtained from ReportFiles before that call can differ from the field afterwards if the
        /// callee assigns a new one.
        /// </summary>
        private Hashtable m_ReportFiles;

        /// <summary>
        /// Holds a boxed 0 until FilterOptions is set, and is passed unchanged as the last argument
        /// of Create_Digital_Sensor_Report.
        /// </summary>
        public object m_objTagReport = 0;

        ReportClass m_Report;

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Until LoadReport succeeds, Report returns this empty ReportClass, so the null check
            // in ExportReport passes even though no report was loaded.
            m_Report = new ReportClass();
        }

        //IRPTGeneric Interface
        #region IRPTGeneric

        public string ReportKey
        {
            get
            {
                return modConstants.RPT_KEY;
            }
        }

        public string ReportName
        {
            get
            {
                // The caption is looked up on every read, so it follows the current value of
                // Language.
                return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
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
                // CommonMethods.LoadReport reads this static value to translate the report, so set
                // it before calling LoadReport.
                modConstants.CURRENT_LANGUAGE = value;
            }

        }

        public System.DateTime DateFrom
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
        public System.DateTime DateTo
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

        public string  ReportNameStamp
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
            set
            {
                m_objTagReport = value;
            }

            get
            {
                return m_objTagReport;
            }
            
        }

        //================================================================================================================
        //Help Pages
        //----------------------------------------------------------------------------------------------------------------
        public string HelpPage
        {
            get
            {
                return modConstants.RPT_HELP_PAGE;
            }
        }

        public void MakeReportFiles( ref object RPTDataLoader )
        {
            try
            {
                // A loader of any other type throws InvalidCastException here, and the catch below
                // turns it into a plain Exception.
                ReportDataLoader objRPTDataLoader = (ReportDataLoader)RPTDataLoader;

                //Create the report files and store them into hash table m_ReportFiles
                ReportMethods.Create_Digital_Sensor_Report(
                                                                                m_strNameStamp,
                                                                                m_dtDateFrom, 
                                                                                m_dtDateTo, 
                                                                                ref m_DevicesToReport, 
                                                                                ref m_ReportFiles, 
                                                                                ref objRPTDataLoader,
                                                                                m_objTagReport
                                                                              );


            }
            catch (Exception err)
            {
                // Only the message is kept, so callers cannot catch by the original exception
                // type, and the inner stack trace is not carried along.
                throw new Exception(err.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // If loading throws, the assignment does not happen and m_Report keeps its
                // previous report.
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception err)
            {
                throw new Exception( err.Message );
            }
        }

        public void ExportReport(string strRptPath, string strFileName , ICOMExportFormatType ExportFormat )
        {
            try
            {
                if( m_Report != null )
                {
                    // CommonMethods.ExportReport also throws when the file does not exist after
                    // export, and that error is wrapped again here.
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat );
                }
            }
            catch (Exception err)
            {
                throw new Exception( err.Message );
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

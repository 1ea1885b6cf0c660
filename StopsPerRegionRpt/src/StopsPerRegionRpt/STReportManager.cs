/*
 * Drives one stops-per-region report through the generic report and region interfaces. A caller
 * sets the dates, name stamp, devices and filter options and adds regions. MakeReportFiles then
 * passes all of this to ReportMethods, which fills ReportFiles. LoadReport turns a data file into
 * Report, and ExportReport writes that report to disk. Language and the generation folder live in
 * static modConstants, so setting them on one instance changes them for every instance.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAnalysatorTestN;
using static DataAnalysatorTestN.GeoContainer;
using Phoenix.Report;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;
using RentaTro;
using System.Runtime.InteropServices.ComTypes;
using System.Xml.Serialization;

namespace StopsPerRegionRpt
{
    public class STReportManager : IRPTGeneric, IRPTRegion
    {
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        /// <summary>
        /// Passed by ref to the builder, which may replace it.
        /// </summary>
        private Object m_DevicesToReport;
        private Hashtable m_ReportFiles;
        private ReportClass m_Report;
        /// <summary>
        /// Filter options default to 0 until a caller sets FilterOptions.
        /// </summary>
        private Object m_objTagReport = 0;
        /// <summary>
        /// Regions gathered by AddRegionToReport and handed to the builder. The list is never
        /// cleared, so each MakeReportFiles call includes every region added so far.
        /// </summary>
        List<Region> rgns;

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Report is never null before LoadReport; it starts as an empty ReportClass that
            // LoadReport replaces.
            m_Report = new ReportClass();
            rgns = new List<Region>();
        }

        public string ReportKey
        {
            get { return "StopsPerRegionRpt"; }
        }
        public string ReportName
        {
            get { return ReportHelper.GetReportResourceString("rptStopsPerRegion_tranCaption", modConstants.CURRENT_LANGUAGE); }
        }
        public string ReportGeneretationDir
        {
            get
            {
                return modConstants.RPT_FOLDER;
            }
            set
            {
                // Writes a static setting that is shared beyond this instance.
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
                modConstants.CURRENT_LANGUAGE = value;
            }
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
        public Object DevicesToReport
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
        public Object FilterOptions
        {
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }
        public string HelpPage
        {
            get { return "stopreport.htm"; }
        }

        public void MakeReportFiles(ref object RPTDataLoader)
        {
            try
            {
                // If RPTDataLoader is not a ReportDataLoader, this cast throws
                // InvalidCastException, which the catch below rewraps as a plain Exception
                // carrying only the message.
                ReportDataLoader loader = (ReportDataLoader)RPTDataLoader;
                // m_DevicesToReport and m_ReportFiles go by ref, so after this call they hold
                // whatever the builder left in them.
                ReportMethods.Create_Stops_Per_Region_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo,
                    ref m_DevicesToReport, ref m_ReportFiles, ref loader, m_objTagReport, rgns);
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
                // With no report loaded, the export is silently skipped and no error is raised.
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


        public int RgnCount
        {
            get { return rgns.Count; }
        }

        public void AddRegionToReport(Region rgn)
        {
            rgns.Add(rgn);
        }

        /// <summary>
        /// Valid indexes run from 0 to RgnCount - 1; any other value throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public Region GetRegion(int i)
        {
            return rgns[i];
        }
    }
}

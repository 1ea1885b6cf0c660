/*
 * Adapts the distance-per-day report to the IRPTGeneric interface used by the host. The host sets
 * dates, name stamp, device, folder and language through properties. It then calls MakeReportFiles
 * to write the XML data file, LoadReport to bind a Crystal report to that file, and ExportReport
 * to write the report to disk. Folder and language live in static fields of modConstants, so
 * setting them affects every instance.
 */
using System;
using System.Collections;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;


namespace DistancePerDayRpt
{
	internal class STReportManager : IRPTGeneric
	{
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
        private string m_strNameStamp;
        private object m_DeviceToReport;

        private Hashtable m_ReportFiles;
        /// <summary>
        /// Handed unchanged to Create_DistancePerDay_Report; it defaults to the string "0".
        /// </summary>
        private object m_objTagReport = "0";
        CrystalDecisions.CrystalReports.Engine.ReportClass m_Report;

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // An empty report stands in until LoadReport replaces it, so Report does not return
            // null before loading.
            m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass(); 
        }
       
        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public string ReportName
        {
            get
            {
                return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
            }
        }

        public string ReportGeneretationDir
		{
			get{return modConstants.RPT_FOLDER;}
			// Writes a static field shared by all instances. ReportMethods appends file names
			// directly to this value.
			set{modConstants.RPT_FOLDER = value;}
		}
		    
		public string Language
		{
            get { return modConstants.CURRENT_LANGUAGE; }
            set { modConstants.CURRENT_LANGUAGE = value; }
		}

        public DateTime DateFrom
		{
			get{return m_dtDateFrom;}
			set{m_dtDateFrom = value;}
		}
        
		public DateTime DateTo
		{
			get{return m_dtDateTo;}
			set{m_dtDateTo = value;}
		}

        public string ReportNameStamp
        {
            get { return m_strNameStamp; }
            set { m_strNameStamp = value; }
        }

		public object DevicesToReport
		{
			get{return m_DeviceToReport;}
			set{m_DeviceToReport = value;}
		}

        public Hashtable ReportFiles
        {
            get { return m_ReportFiles; }
        }

        public  ReportClass Report
        {
            get { return m_Report; }
        }

        public object FilterOptions
        {
            get { return m_objTagReport;}
            set{m_objTagReport = value;}
        }

        public string HelpPage
        {
            get{ return modConstants.RPT_HELP_PAGE;}
        }

        public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
                // A loader of another type fails this cast, and the failure is rethrown below as a
                // plain Exception carrying only the message.
                DataAnalysatorTestN.ReportDataLoader loader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;

                // On success, m_ReportFiles receives a name-to-path entry for the saved XML file.
                ReportMethods.Create_DistancePerDay_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DeviceToReport, ref m_ReportFiles, ref loader, m_objTagReport);
			}
			catch(Exception oEx)
			{
                throw new Exception(oEx.Message);
			}
		}

        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            try
            {
                // The report is replaced only when loading succeeds; on failure the previous
                // report stays in place.
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
            }
            catch (Exception oEx)
            {
                throw new Exception(oEx.Message);
            }
            
        }


        public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
        {
            
            try
            {
                if (m_Report != null)
                {
                    CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
                }
            }
            catch (Exception oEx)
            {
                throw new Exception(oEx.Message);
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
	}
}

/*
 * Drives one overtime report through the IRPTGeneric contract. Callers set the date range, name
 * stamp, devices and filter options, then call MakeReportFiles, which hands that state to
 * ReportMethods.Create_Overtime_Report. LoadReport then fills Report, and ExportReport writes it
 * out. Language and generation folder live in static fields of modConstants, so every instance
 * shares them.
 */
using System;
using System.Resources;
using System.Collections;
using Microsoft.Win32;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DataAnalysatorTestN;

namespace OvertimeRpt
{
	using STReportIntrfc;
	using STmodConstants;

	public class STReportManager : IRPTGeneric
	{
		/// <summary>
		/// Passed unchanged to Create_Overtime_Report as the filter options; starts as 0 until
		/// FilterOptions is set.
		/// </summary>
		private object m_objTagReport = 0;
        private DateTime m_dtDateFrom;
        private DateTime m_dtDateTo;
		private string   m_strNameStamp;
		private object m_DevicesToReport;
        /// <summary>
        /// Created empty in the constructor and passed by ref to the report builder, which may fill
        /// or replace it.
        /// </summary>
        private Hashtable m_ReportFiles;
		private ReportClass m_Report;

		#region Constructor/Destructor
        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            m_Report = new ReportClass();
        }

		#endregion

		#region Properties
        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }

        public string ReportName 
		{
			get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
		}

        public string ReportGeneretationDir
        {
            get { return modConstants.RPT_FOLDER; }
            // Writes a static field, so setting it on one instance changes the folder for all
            // instances.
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
            get { return m_objTagReport; }
            set { m_objTagReport = value; }
        }

		public string HelpPage
		{
			get { return modConstants.RPT_HELP_PAGE; }
		}

        #endregion
		
        #region Methods

        public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
				// A loader of any other type fails this cast, and that failure reaches the caller
				// through the catch below as a plain Exception.
				ReportDataLoader reportDataLoader = (ReportDataLoader)RPTDataLoader;
                
                // The ref arguments let the builder replace the device list and file table held
                // here; a replacement of the local loader does not reach the caller's
                // RPTDataLoader.
                ReportMethods.Create_Overtime_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport,
                                                        ref m_ReportFiles, ref reportDataLoader, m_objTagReport);
			}
			catch(Exception objEx)
			{
				// Only the message is kept; the original exception type and stack trace are not
				// passed on.
				throw new Exception(objEx.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch(Exception objEx)
			{
				throw new Exception(objEx.Message);
			}
		}

		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// If no report is held, the export is skipped without error.
				if(m_Report != null)
					CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
			}
			catch(Exception objEx)
			{
				throw new Exception(objEx.Message);
			}
		}

		public void ExportReport(Hashtable ReportsToExport)
		{}

		public void DeleteReport(string strRptPath)
		{}

		public void DeleteReport(Hashtable ReportsToDelete)
		{}

        #endregion
	}
}

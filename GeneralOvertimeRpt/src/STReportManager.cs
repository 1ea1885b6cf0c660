using System;
using System.Collections;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using DataAnalysatorTestN;

namespace GeneralOvertimeRpt
{
	/// <summary>
	/// Summary description for STReportManager.
	/// Report developer may edit this file to modify common report behavior
	/// NOTE!!! Please backup this file before version upgrade process
	/// NOTE!!! Please review each new version of this file after version upgtade being done to preserve consistency of source code
	/// </summary>
	internal class STReportManager : STReportIntrfc.IRPTGeneric
	{
		#region Private members
		private DateTime m_dtDateFrom;
		private DateTime m_dtDateTo;
		private string m_strNameStamp;
		private object m_DevicesToReport;
		private Hashtable m_ReportFiles;
		private ReportClass m_Report;
		/// <summary>
		/// FilterOptions starts as 0 and is handed unchanged to the report builder.
		/// </summary>
		private object m_objTagReport = 0;
		#endregion
		#region Constructor
		public STReportManager()
		{
			m_ReportFiles		= new Hashtable();
			m_Report			= new ReportClass();
		}
		#endregion
		#region IRPTGeneric public properties
		public string ReportKey
		{
			get
			{
				return "GeneralOvertimeRpt";
			}
		}
		public string ReportName
		{
			get
			{
				return ReportHelper.GetReportResourceString("rptGeneralOvertime_tranCaption",
					modConstants.CURRENT_LANGUAGE);
			}
		}
		public string ReportGeneretationDir
		{
			set
			{
				// Stored in shared static state, so every report using modConstants sees the new
				// folder.
				modConstants.RPT_FOLDER = value;
			}
			get
			{
				return modConstants.RPT_FOLDER;
			}
		}
		public string Language
		{
			set
			{
				// Shared static setting; it also decides the language ReportName is looked up in.
				modConstants.CURRENT_LANGUAGE = value;
			}
			get
			{
				return modConstants.CURRENT_LANGUAGE;
			}
		}
		public DateTime DateFrom
		{
			set
			{
				m_dtDateFrom = value;
			}
			get
			{
				return m_dtDateFrom;
			}
		}
		public DateTime DateTo
		{
			set
			{
				m_dtDateTo = value;
			}
			get
			{
				return m_dtDateTo;
			}
		}
		public string ReportNameStamp
		{
			set
			{
				m_strNameStamp = value;
			}
			get
			{
				return m_strNameStamp;
			}
		}
		public object DevicesToReport
		{
			set
			{
				m_DevicesToReport = value;
			}
			get
			{
				return m_DevicesToReport;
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
				return "commonreport.htm";
			}
		}
		#endregion
		#region IRPTGeneric public methods
		// MakeReportFiles
		// Create temporatory report files
		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
				ReportDataLoader	RD=(ReportDataLoader)RPTDataLoader;
				// The devices and file table are passed by ref, so the builder may replace them
				// and the properties then return the new objects. A loader of another type fails
				// the cast here.
				ReportMethods.Create_General_Overtime_Report(this.m_strNameStamp, this.m_dtDateFrom,this.m_dtDateTo, ref this.m_DevicesToReport, ref this.m_ReportFiles, ref RD, this.m_objTagReport);
			}
			catch(Exception ex)
			{
				// Callers get a plain Exception with only the message; the original exception type
				// and stack trace are not passed on.
				throw new Exception(ex.Message);
			}
		}
		// LoadReport
		// Loads new report file
		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				// Replaces the report created in the constructor; ExportReport uses whichever
				// report was loaded last.
				this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		// Export
		// Exports report to the requested format
		public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				// With no report, nothing is exported and no error is raised; strRptPath is not
				// used.
				if (m_Report != null)
				{
					CommonMethods.ExportReport(ref this.m_Report, strFileName, ExportFormat);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
		// Export
		// Exports reports to the requested format
		public void ExportReport(Hashtable ReportsToExport)
		{
		}
		// Delete temporatory report files
		public void DeleteReport(string strRptPath)
		{
		}
		// Delete temporatory report files
		public void DeleteReport(Hashtable ReportsToDelete)
		{
		}
		#endregion
	}
}

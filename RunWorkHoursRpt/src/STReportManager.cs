using System;
using System.Collections;
using CrystalDecisions.CrystalReports.Engine;
using STReportIntrfc;
using DataAnalysatorTestN;

using STmodConstants;

namespace RunWorkHoursRpt
{
	
	public class STReportManager:IRPTGeneric
	{
		#region Member Variables
		private System.DateTime m_dtDateFrom;
		private System.DateTime m_dtDateTo;
		private string m_strNameStamp;
		private object m_DevicesToReport;		
		private System.Collections.Hashtable m_ReportFiles;
		private ReportClass m_Report;
		/// <summary>
		/// Passed as objTagReport and unboxed to int for the split; a string value here makes that
		/// cast throw.
		/// </summary>
		private object m_objTagReport = 0;
		#endregion		
		
		
		#region Constructors & Destructors
		public STReportManager()			
		{
			m_ReportFiles = new System.Collections.Hashtable();
			// A blank placeholder, replaced once LoadReport loads a report.
			m_Report = new ReportClass();
		}		
		#endregion		
		

		#region IRPTGeneric Impementation				
		
		/// <summary>
		/// Returns report key
		/// </summary>		
		public string ReportKey
		{
			get 
			{
				return modConstants.RPT_KEY;				
			}			
		}
				
		/// <summary>
		/// Returns localized report name
		/// </summary>		
		public string ReportName
		{
			get 
			{				
				return (ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION,modConstants.CURRENT_LANGUAGE));
			}			
		}
		
		/// <summary>
		/// Gets report generation dir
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

		public string Language
		{
			get 
			{
				return modConstants.CURRENT_LANGUAGE;
			}
			set
			{
				modConstants.CURRENT_LANGUAGE=value;
			}
		}

		/// <summary>
		/// Sets report parameters
		/// </summary>		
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
		
		/// <summary>
		/// Sets report parameters
		/// </summary>		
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
		

		/// <summary>
		/// Sets report parameters
		/// </summary>		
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
		/// Sets report parameters
		/// </summary>		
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
		
		public System.Collections.Hashtable ReportFiles
		{
			get
			{
				return m_ReportFiles;
			}
		}
			
		/// <summary>
		/// Returns Crystal Report object to show.
		/// </summary>		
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
				return modConstants.RPT_HELP_PAGE;
			}
		}

		/// <summary>
		/// Creates report file(s) to be displayed
		/// </summary>		
		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{				
				ReportDataLoader objDataLoader = (ReportDataLoader)RPTDataLoader;
				// Runs on the ref fields, so changes made by the callee go straight into this
				// manager's state.
				ReportMethods.Create_RunWorkHours_Report(m_strNameStamp,
															m_dtDateFrom,
															m_dtDateTo,
															ref m_DevicesToReport,
															ref m_ReportFiles,
															ref objDataLoader,
															m_objTagReport);
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}

		/// <summary>		
		/// Method loads the passed report in to Report object.
		/// </summary>
		/// <param name="strRptPath">
		/// Report file path.
		/// </param>
		/// <param name="strReportsEngineVersion">
		/// Crystal reports engine version used to process the report.
		/// </param>
		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				m_Report = CommonMethods.LoadReport(strRptPath,strReportsEngineVersion);
				
			}		
			catch(System.Exception Ex)
			{
				throw new System.Exception(Ex.Message);
			}			
		}

		/// <summary>		
		/// Exports the report to the selected format on to the scpecified file.
		/// </summary>
		/// <param name="strRptPath">
		/// Report source file path.
		/// </param>
		///<param name="strFileName">
		/// output file path.
		/// </param>
		///<param name="ExportFormat">
		/// file format to export.
		/// </param>
		
		//Report document exported should contain the report definiton loded from .report file
		//Report definiton should be loaded using LoadReport.
		public void ExportReport(string strRptPath, string strFileName,STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				// Does nothing when no report has been loaded, and strRptPath is not used.
				if (m_Report != null)
				{
					CommonMethods.ExportReport(ref m_Report, strFileName,ExportFormat);
				}
			}		
			catch(System.Exception Ex)
			{
				throw new System.Exception(Ex.Message);
			}
		}

		/// <summary>		
		/// Exports all the reports to the selected format on to the scpecified file.
		/// </summary>
		/// <param name="ReportsToExport">
		/// hashtable containing the output locations as values and file names as keys.
		/// </param>
		public void ExportReport(Hashtable ReportsToExport)
		{
		}

		/// <summary>		
		/// Deletes a job report.
		/// </summary>
		/// <param name="strRptPath">
		/// job report path.
		/// </param>
		public void DeleteReport(string strRptPath)
		{
		}
	
		/// <summary>		
		/// Deletes a job reports in the passed hashtable.
		/// </summary>
		/// <param name="ReportsToDelete">
		/// job report path.
		/// </param>
		public void DeleteReport(Hashtable ReportsToDelete)
		{
		}
	
		#endregion
	}
}

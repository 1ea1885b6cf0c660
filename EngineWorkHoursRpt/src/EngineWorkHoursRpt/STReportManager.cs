/*
 * Adapts the engine work-hours report to the IRPTGeneric interface used by the host. A caller sets
 * the dates, name stamp, device and filter options, then calls MakeReportFiles with a
 * ReportDataLoader to write the XML data file and record it in ReportFiles. LoadReport with that
 * file's path follows, and ExportReport writes the result. Language and the output folder live in
 * static fields of modConstants, so every instance shares them.
 */
using System;
using System.Collections;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using STmodConstants;
using STReportIntrfc;
using DataAnalysatorTestN;

namespace EngineWorkHoursRpt
{
	public class STReportManager:IRPTGeneric
	{

        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            // Until LoadReport replaces it, ExportReport works on this empty report.
            m_Report = new ReportClass();
        }
		#region Report Members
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
				return ReportHelper.GetReportResourceString("rptEngineWorkHours_tranCaption",modConstants.CURRENT_LANGUAGE);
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
				// Writes the static folder, so the change affects every instance, not only this
				// one.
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
			get
			{
				return m_dtDateFrom;
			}
			set
			{
				m_dtDateFrom = value;
			}
		}

		public DateTime DateTo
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
		/// Must hold an STDevice, because ReportMethods casts it to that type.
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

		/// <summary>
		/// Converted to an int when the files are made; it defaults to "0".
		/// </summary>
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

		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
                // Any other type throws InvalidCastException here, which is rethrown as a plain
                // Exception carrying only its message.
                ReportDataLoader RPTLoader = (ReportDataLoader)RPTDataLoader;
				ReportMethods.Create_Engine_Work_Hours_Report(m_strNameStamp,m_dtDateFrom,m_dtDateTo,ref m_DevicesToReport,ref m_ReportFiles,ref RPTLoader,m_objTagReport);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				m_Report = CommonMethods.LoadReport(strRptPath,strReportsEngineVersion);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);	
			}

		}

		/// <summary>
		/// strRptPath is not used; the report loaded last is the one exported.
		/// </summary>
		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				if(m_Report!=null)
				{
					CommonMethods.ExportReport(ref m_Report,strFileName,ExportFormat);
				}
			}
			catch(Exception ex)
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

		#endregion

		#region Members

		private DateTime m_dtDateFrom;
		private DateTime m_dtDateTo;
		private string m_strNameStamp;
		private Hashtable m_ReportFiles;
		private object m_DevicesToReport;
		private ReportClass m_Report;
		private object m_objTagReport= "0";
		#endregion

	}
}

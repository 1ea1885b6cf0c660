using CompareFuelExpenseRpt;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using STmodConstants;
using STReportIntrfc;

namespace CompareFuelExpenseRpt
{
	/// <summary>
	/// Implements IRPTGeneric for the fuel expense comparison report. The host sets Language,
	/// ReportGeneretationDir, dates, name stamp, devices and filter options. It then calls
	/// MakeReportFiles with a data loader to write the XML, LoadReport to bind a file to the
	/// Crystal report, and ExportReport to write the result. Language and folder live in static
	/// modConstants fields, so all instances share them.
	/// </summary>
	internal class STReportManager : IRPTGeneric
	{
		/// <summary>
		/// Defaults to "0" and is passed unchanged to the report builder as objTagReport.
		/// </summary>
		private object m_objTagReport = "0";

		private System.DateTime m_dtDateFrom;
		private System.DateTime m_dtDateTo;
		private string m_strNameStamp;

		private object m_DevicesToReport;
		private System.Collections.Hashtable m_ReportFiles;

		private ReportClass m_Report;

		public STReportManager()
		{
			m_ReportFiles = new System.Collections.Hashtable();
			// Starts as an empty ReportClass, so ExportReport's null check passes even before
			// LoadReport replaces it.
			m_Report = new ReportClass();
		}

		public string ReportKey
		{
			get
			{
				return "CompareFuelExpenseRpt";
			}
		}

		public string ReportName
		{
			get
			{
				return ReportHelper.GetReportResourceString("rptCompareFuelExpense_tranCaption", modConstants.CURRENT_LANGUAGE);
			}
		}

		/// <summary>
		/// The setter writes a static field, so it changes the folder for every instance; the
		/// builder concatenates it directly with the file name.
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

		/// <summary>
		/// Returns the live table, keyed by XML file name with the full path as value, which
		/// MakeReportFiles adds to.
		/// </summary>
		public System.Collections.Hashtable ReportFiles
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
				return modConstants.RPT_HELP_PAGE;
			}
		}

		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
				// RPTDataLoader must be a ReportDataLoader; any other type fails the cast and is
				// rethrown as a plain Exception.
				DataAnalysatorTestN.ReportDataLoader objReportLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;
				ReportMethods.Create_CompareFuelExpense_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objReportLoader, m_objTagReport);
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				// The newly loaded report replaces m_Report, so later exports use it.
				m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}

		public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				// When m_Report is null, nothing is exported and no error is raised.
				if (m_Report != null)
				{
					CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
				}
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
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
	}
}

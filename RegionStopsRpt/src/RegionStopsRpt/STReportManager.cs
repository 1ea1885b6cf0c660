/*
 * Exposes the region stops report through IRPTGeneric. Callers set the date range, name stamp,
 * devices and filter options, then call MakeReportFiles, which passes these values and a data
 * loader to ReportMethods.Create_Region_Stops_Report. Language and output folder live in static
 * fields of modConstants, so every instance shares them. LoadReport replaces the held Crystal
 * Reports object, and ExportReport writes that object out through CommonMethods.
 */
using System;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;

namespace RegionStopsRpt
{
	public class STReportManager : IRPTGeneric
	{
		#region Private members

		private DateTime m_dtDateFrom;
		private DateTime m_dtDateTo;
		private string m_strNameStamp;
		private Object m_DevicesToReport;
		private System.Collections.Hashtable m_ReportFiles;
		private ReportClass m_Report;
		/// <summary>
		/// FilterOptions holds 0 until a caller sets it.
		/// </summary>
		private object m_objTagReport = 0;

		#endregion

		#region Public properties

		public string ReportKey
		{
			get { return modConstants.RPT_KEY; }
		}

		public string ReportName
		{
			// The caption is looked up again on each read, so it follows the current language
			// setting.
			get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION,modConstants.CURRENT_LANGUAGE); }
		}

		public string ReportGeneretationDir
		{
			get { return modConstants.RPT_FOLDER; }
			// This writes a static field, so setting it on one manager changes the folder for
			// every instance.
			set { modConstants.RPT_FOLDER = value; }
		}

		public string Language
		{
			get { return modConstants.CURRENT_LANGUAGE; }
			// This is static and shared, and it also changes which caption ReportName returns.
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

		public System.Collections.Hashtable ReportFiles
		{
			get { return m_ReportFiles; }
		}

		public ReportClass Report
		{
			get { return m_Report; }
		}
		public object FilterOptions
		{
			get{return m_objTagReport;}
			set{m_objTagReport = value;}
		}
		public string HelpPage
		{
			get { return modConstants.RPT_HELP_PAGE; }
		}
		#endregion

		#region Public methods

		public STReportManager()
		{
			// Both start non-null, so ReportFiles and Report return usable objects before any
			// other call.
			m_ReportFiles = new System.Collections.Hashtable();
			m_Report = new ReportClass();
		}

		/// <summary>
		/// CREATE PDF FILE OR FILES
		/// </summary>
		public void MakeReportFiles(ref Object RPTDataLoader)
		{
			try
			{
				// A loader of another type fails here with InvalidCastException, which the catch
				// rethrows as a plain Exception.
				ReportDataLoader objRPTDataLoader = (ReportDataLoader)RPTDataLoader;
				// The fields are passed by ref, so the callee may replace the device list and the
				// file table, and the results are read back through ReportFiles.
				ReportMethods.Create_Region_Stops_Report(this.m_strNameStamp,   // String
														this.m_dtDateFrom,      // DateTime
														this.m_dtDateTo,        // DateTime
														ref this.m_DevicesToReport, //Object
														ref this.m_ReportFiles, //HashTable
														ref objRPTDataLoader,   //ReportDataLoader
														this.m_objTagReport);    //Object
			}
			catch (System.Exception exc)
			{
				//Report error:
				throw new System.Exception( exc.Message );
			}
		}

		/// <summary>
		/// LOAD CRISTAL REPORT OBJECT
		/// </summary>
		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				// If loading throws, m_Report keeps its previous object.
				this.m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (System.Exception exc)
			{
				// Callers receive a plain Exception that carries only the original message.
				throw new System.Exception( exc.Message );
			}
		}

		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// When no report object is held, export is skipped without an error.
				if(this.m_Report != null)
					CommonMethods.ExportReport(ref this.m_Report, strFileName, ExportFormat);
			}
			catch (System.Exception exc)
			{
				throw new System.Exception( exc.Message );
			}
		}

		public void ExportReport(System.Collections.Hashtable ReportsToExport)
		{}

		public void DeleteReport(string strRptPath)
		{ }

		public void DeleteReport(System.Collections.Hashtable ReportsToDelete)
		{}
		#endregion
	}
}

/*
 * Holds report settings in instance fields and in static modConstants members. It hands them to
 * ReportMethods to write the XML and to CommonMethods to load and export the report. The folder
 * and language setters write shared static values, so every other reader of modConstants sees the
 * change. m_Report starts as an empty ReportClass and is replaced by LoadReport.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;

namespace CombinedAlertViolationRpt
{
	/// <summary>
	/// Report plugin for the combined alert violations; the host sets dates, device, filter and alert
	/// list, then calls MakeReportFiles before loading and exporting.
	/// </summary>
	class STReportManager : IRPTGeneric, IRPTAlerts
	{
		/// <summary>
		/// The split mode; ReportMethods unboxes it to int.
		/// </summary>
		private object m_objTagReport = 0;
		DateTime m_dtDateFrom;
		DateTime m_dtDateTo;
		/// <summary>
		/// Forms part of the XML file name, so reusing a stamp rewrites the same file.
		/// </summary>
		string m_strNameStamp;
		/// <summary>
		/// ReportMethods casts this to STDevice, so it must hold one.
		/// </summary>
		object m_DevicesToReport;
		/// <summary>
		/// Maps each written file name to its full path. MakeReportFiles adds to it, and nothing in
		/// this class clears it.
		/// </summary>
		Hashtable m_ReportFiles;
		ReportClass m_Report;
		/// <summary>
		/// Alarm ids to report. Tagged alerts with other ids produce no rows.
		/// </summary>
		private List<int> m_listAlerts = new List<int>();

		public STReportManager()
		{
			m_ReportFiles = new Hashtable();
			// Because m_Report is non-null from here on, ExportReport reaches CommonMethods even
			// before LoadReport has run.
			m_Report = new ReportClass();
		}

		#region IRPTGeneric members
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
			// The builder appends file names to this folder by plain concatenation, so it needs a
			// trailing separator.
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

		/// <summary>
		/// ReportMethods unboxes this value to int, so anything but a boxed int makes
		/// MakeReportFiles fail.
		/// </summary>
		public object FilterOptions
		{
			get { return m_objTagReport; }
			set { m_objTagReport = value; }
		}

		public string HelpPage
		{
			get { return modConstants.RPT_HELP_PAGE; }
		}

		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
				// A loader of another type throws InvalidCastException here, which the catch
				// rethrows as a plain Exception.
				ReportDataLoader objRptDataLoader = (ReportDataLoader)RPTDataLoader;
				ReportMethods.Create_Combined_Alerts_Violation_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objRptDataLoader, m_objTagReport, m_listAlerts);
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				// Replaces the report created in the constructor.
				m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// When m_Report is null, nothing is exported and no error is raised.
				if (m_Report != null)
					CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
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

		#region IRPTAlerts members
		/// <summary>
		/// The same list instance is passed to ReportMethods on each MakeReportFiles call, so later
		/// edits to it affect the next run.
		/// </summary>
		public List<int> ListAlerts
		{
			get { return m_listAlerts; }
			set { m_listAlerts = value; }
		}
		#endregion
	}
}

/*
 * Report plug-in that the host drives through the generic and alerts report interfaces. The host
 * sets the dates, name stamp, device, filter option and alert IDs, then calls MakeReportFiles with
 * a ReportDataLoader to write the XML file, which is recorded in ReportFiles. LoadReport builds
 * the Crystal report from such a file, and ExportReport writes it out. A failure in any of these
 * reaches the host as a plain Exception with the original message.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using RentaTro;

namespace CombinedAlertsSummaryRpt
{
	class STReportManager : IRPTGeneric, IRPTAlerts
	{
		/// <summary>
		/// Passed as the split mode and cast straight to int in ReportMethods, so it must hold a
		/// boxed int, as the default does.
		/// </summary>
		private object m_objTagReport = 0;
		DateTime m_dtDateFrom;
		DateTime m_dtDateTo;
		string m_strNameStamp;
		object m_DevicesToReport;
		Hashtable m_ReportFiles;
		ReportClass m_Report;
        private List<int> m_listAlerts = new List<int>();

        /// <summary>
        /// m_Report starts as an empty ReportClass, so the null check in ExportReport passes even
        /// before LoadReport has run.
        /// </summary>
        public STReportManager()
		{
			m_ReportFiles = new Hashtable();
			m_Report = new ReportClass();
		}

		#region IRPTGeneric members
		public string ReportKey
		{
			get { return modConstants.RPT_KEY; }
		}

		public string ReportName
		{
			get { return STmodConstants.ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
		}

		/// <summary>
		/// The folder and the language live in static fields of modConstants, so setting them on
		/// one instance changes them for every instance and for ReportMethods and CommonMethods.
		/// </summary>
		public string ReportGeneretationDir
		{
            get { return modConstants.RPT_FOLDER; }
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

		/// <summary>
		/// The loader must be a ReportDataLoader and DevicesToReport must be an STDevice, because
		/// both are cast; the file name is built from the name stamp.
		/// </summary>
		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
				ReportDataLoader objRptDataLoader = (ReportDataLoader)RPTDataLoader;
				ReportMethods.Create_Combined_Alerts_Summary_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objRptDataLoader, m_objTagReport, m_listAlerts);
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
		/// Only alarm IDs in this list are counted by ReportMethods; with an empty list, no new
		/// action or total rows are written.
		/// </summary>
		public List<int> ListAlerts
		{
			get { return m_listAlerts; }
			set { m_listAlerts = value; }
		}
		#endregion
	}
}

/*
 * Implements the report host's IRPTGeneric contract for the region-movements report. The host sets
 * dates, name stamp, devices and filter options through properties, then calls MakeReportFiles to
 * have ReportMethods fill m_ReportFiles. LoadReport then replaces m_Report with a report built
 * from an XML file, and ExportReport writes it out. Language and output folder live in static
 * fields on modConstants, so setting them here changes them for every instance and for
 * CommonMethods. Failures are rethrown as a plain Exception carrying only the original message.
 */
using System;
using System.Collections;
using CrystalDecisions.Shared;
using STmodConstants;
using DataAnalysatorTestN;

using System.Drawing.Printing;
using CrystalDecisions.CrystalReports.Engine;

namespace RegionMovementsRpt
{
	#region STReport
	public class STReportManager : STReportIntrfc.IRPTGeneric
	{
		private DateTime m_dtDateFrom = new DateTime();
		private DateTime m_dtDateTo = new DateTime();
		private string m_strNameStamp = null;
		private object m_DevicesToReport = null;
		private Hashtable m_ReportFiles = new Hashtable();
        /// <summary>
        /// Starts as a boxed 0, not null, and is passed unchanged to the report builder.
        /// </summary>
        private object m_objTagReport = 0;

		/// <summary>
		/// Starts as an empty ReportClass, so Report is non-null even before LoadReport runs.
		/// </summary>
		private CrystalDecisions.CrystalReports.Engine.ReportClass m_Report = new CrystalDecisions.CrystalReports.Engine.ReportClass();

		#region IRPTGeneric members		
        public string ReportKey
        {
            get { return modConstants.RPT_KEY; }
        }
        public string ReportName
        {
            // Looks up the caption on every read, so it follows later changes to Language.
            get { return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE); }
        }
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
		public System.DateTime DateFrom
		{
			get { return m_dtDateFrom; }
			set { m_dtDateFrom = value; }
		} 
		public System.DateTime DateTo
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
		public CrystalDecisions.CrystalReports.Engine.ReportClass Report
		{
			get { return m_Report;}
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
		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{				
				// A loader of another type throws InvalidCastException here, which the catch below
				// rethrows as a plain Exception.
				DataAnalysatorTestN.ReportDataLoader tmpRPTDataLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;
                // Devices and report files are passed by ref, so the builder may replace the
                // objects these fields hold, not only fill them.
                ReportMethods.Create_Region_Movements_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref tmpRPTDataLoader, m_objTagReport);				
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
                // Replaces the initial empty report; the loaded report is what ExportReport later
                // writes.
                m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
			}
		}
		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// When the report is null, nothing is exported and no error is raised.
				if (m_Report != null)
				{
					CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
				}
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);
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
	#endregion
}

using System;
using System.Collections;
using System.Windows.Forms;
using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;

namespace TravelPassDriverCheckRpt
{
	/// <summary>
	/// Central part of the report class library
	/// </summary>
	internal class STReportManager : IRPTGeneric ,IRPTSettings
	{
		#region vars 
		/// <summary>
		/// This is null until SetReportDataLoader is called. ShowFrmSettings passes it to the
		/// dialog as is.
		/// </summary>
		private ReportDataLoader m_objRptDataLoader;

		//required report info vars
		private DateTime m_dtDateFrom;													// report date interval
		private DateTime m_dtDateTo;													// report date interval
		private string m_strNameStamp;													// report filename special stamp
		private object m_DevicesToReport;  												// array of devices to report
		private Hashtable m_ReportFiles = new Hashtable();								// holds names of generated reports
		/// <summary>
		/// The filter defaults to 0 and is passed unchanged to report creation.
		/// </summary>
		private object m_objTagReport = 0;                                            //filter objects
		
		/// <summary>
		/// This starts as an empty ReportClass rather than null, so ExportReport's null check
		/// passes even before LoadReport has run.
		/// </summary>
		private ReportClass m_Report = new ReportClass();                               //crystal report object
		#endregion

		#region properties
		public string ReportKey
		{
			get{ return modConstants.RPT_KEY;}
		}

		public string ReportName
		{
			get{ return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION,modConstants.CURRENT_LANGUAGE);}
		}

		public ReportClass Report
		{
			get{ return m_Report;}
		}

		/// <summary>
		/// Specifies the folder where reports will be generated
		/// </summary>
		public string ReportGeneretationDir
		{
			get{return modConstants.RPT_FOLDER;}
			// The setter writes a static field, so the change applies to every manager in this
			// assembly. Language works the same way.
			set{modConstants.RPT_FOLDER =value;}
		}

		public string Language
		{
			get{return modConstants.CURRENT_LANGUAGE;}
			set{modConstants.CURRENT_LANGUAGE = value;}
		}

		public DateTime DateFrom
		{
			get {return m_dtDateFrom;}
			set {m_dtDateFrom = value;}
		}

		public DateTime DateTo
		{
			get {return m_dtDateTo;}
			set {m_dtDateTo = value;}
		}

		public string ReportNameStamp
		{
			get{return m_strNameStamp;}
			set{m_strNameStamp = value;}
		}
		public object DevicesToReport
		{
			get{return m_DevicesToReport;}
			set{m_DevicesToReport = value;}
		}
		public Hashtable ReportFiles
		{
			get{return m_ReportFiles;}
		}
		public object FilterOptions
		{
			get{return m_objTagReport;}
			set{m_objTagReport = value;}
		}
		public  string HelpPage
		{
			get{return "commonreport.htm";}
		}
		#endregion
		
        #region IRPTGeneric Members
        public void MakeReportFiles(ref object RPTDataLoader)
        {
			
			try
			{
                // RPTDataLoader must be a ReportDataLoader or the cast throws. Every error is
                // rethrown as a plain Exception carrying only the message, so its type and stack
                // trace are lost.
                ReportDataLoader objReportDataloader = (ReportDataLoader)RPTDataLoader;
                // The device list and the file table go by ref, so the callee may replace them.
                // The names of generated files end up in m_ReportFiles, which ReportFiles exposes.
                ReportMethods.Create_Travel_Pass_Driver_Check_Rpt(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objReportDataloader, m_objTagReport);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
			
        }

        /// <summary>
        /// Loads report engine, all needed information for shown/exported reports
        /// must be preliminarily set or an exception will be raised - can work with strings
        /// </summary>
        /// <param name="strRptPath"></param>
        /// <param name="strReportsEngineVersion"></param>
        public void LoadReport(string strRptPath, string strReportsEngineVersion)
        {
			try
			{
				// If loading fails, the previously held report stays in m_Report.
				m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

        /// <summary>
        /// Export procedure
        /// </summary>
        /// <param name="strRptPath"></param>
        /// <param name="strFileName"></param>
        /// <param name="ExportFormat"></param>
        public void ExportReport(string strRptPath, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
			try
			{
				// This exports the report from the last successful LoadReport. strRptPath is not
				// used.
				if(m_Report != null)
				{
					CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
				}
			}
			catch(Exception ex)
			{
				throw new Exception(ex.Message);
			}
        }

        /// <summary>
        /// Export procedure
        /// </summary>
        /// <param name="ReportsToExport"></param>
        public void ExportReport(Hashtable ReportsToExport)
        {
        }

        /// <summary>
        /// Delete procedure
        /// </summary>
        /// <param name="strRptPath"></param>
        public void DeleteReport(string strRptPath)
        {
        }
        
        /// <summary>
        /// Delete procedure
        /// </summary>
        /// <param name="ReportsToDelete"></param>
        public void DeleteReport(Hashtable ReportsToDelete)
        {
        }

        #endregion

        #region IRPTSettings Members

        /// <summary>
        /// Present report method for setting criteria
        /// </summary>
        public void ShowFrmSettings()
        {
			FrmTravelPassDriverCheck flMD = new FrmTravelPassDriverCheck(m_objRptDataLoader);
			// The dialog stores its choice itself on OK. Its result is not used here.
			flMD.ShowDialog();
        }

        /// <summary>
        /// Sets the report data loader
        /// </summary>
        /// <param name="objRptLoader"></param>
        public void SetReportDataLoader(ReportDataLoader objRptLoader)
        {
            m_objRptDataLoader = objRptLoader;
        }
        #endregion
	}
}

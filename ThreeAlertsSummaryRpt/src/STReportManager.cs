using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using CrystalDecisions.CrystalReports.Engine;
using DataAnalysatorTestN;
using STmodConstants;
using STReportIntrfc;

namespace ThreeAlertsSummaryRpt
{
	/// <summary>
	/// This class encapsulates the three alerts report methods
	/// Implemented interfaces: IRPTGeneric, IRPTAlerts
	/// </summary>
    class STReportManager : IRPTGeneric, IRPTAlerts
    {
		private DateTime m_dtDateFrom;
		private DateTime m_dtDateTo;
		private string m_strNameStamp;
		private object m_DevicesToReport;
		private Hashtable m_ReportFiles;
		private ReportClass m_Report;
        /// <summary>
        /// Converted with Convert.ToInt32 when the report is built, so whatever is assigned must
        /// convert to an int. "0" is the default.
        /// </summary>
        private object m_objTagReport = "0";
        private List<int> m_listAlerts = new List<int>();

        // constructor
        public STReportManager()
        {
            m_ReportFiles = new Hashtable();
            m_Report = new ReportClass();
        }

		#region IRPTGeneric Members

        // R/O - returns the report key
        public string ReportKey
		{
			get
			{
				return modConstants.RPT_KEY;
			}
		}

        // R/O - returns the report name
		public string ReportName
		{
			get
			{
                return ReportHelper.GetReportResourceString(modConstants.RPT_CAPTION, modConstants.CURRENT_LANGUAGE);
			}
		}

        // R/W - Path for files generation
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

        // R/W - Language (tran prefix controls)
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

        // R/W - The starting date of the report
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

        // R/W - The ending date of the report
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

        // R/W - Report suffix - used for generated files naming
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

        // R/W - The device for the report, expected to be an STDevice object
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

        // R/O - Hash of generated reports. key=report name, tag= full path
        public Hashtable ReportFiles
		{
			get
			{
				return m_ReportFiles;
			}
		}

        // R/O - The report object
		public ReportClass Report
		{
			get
			{
				return m_Report;
			}
		}

        // R/W - Optional report filter options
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

        // R/O - Return the HTML page that can be shown as help
        public string HelpPage
        {
            get
            {
                return modConstants.RPT_HELP_PAGE;
            }
        }

        // data loader should be of type ReportDataLoader
        public void MakeReportFiles( ref object RPTDataLoader )
		{
			try
			{
                // Throws InvalidCastException if the loader passed in is not a ReportDataLoader.
                // The catch below keeps only the message.
                ReportDataLoader objDataLoader = (ReportDataLoader)RPTDataLoader;
                // The alert list is passed as it stands, and only its first three ids are used.
                ReportMethods.Create_Three_Alerts_Violation_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, ref m_DevicesToReport, ref m_ReportFiles, ref objDataLoader, m_objTagReport, m_listAlerts);
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        // R/O - Loads the report - to RPTpath
		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				m_Report = CommonMethods.LoadReport( strRptPath, strReportsEngineVersion );
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

        // Exports the loaded report to the 'filename'.
        // Uses 'ExportFormat' as export format.
		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{		
				// With no loaded report, the call returns silently and exports nothing.
				if(m_Report != null)
				{
					CommonMethods.ExportReport( ref m_Report, strFileName, ExportFormat);
				}
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

		/// <summary>
		/// Left empty, so these interface members do nothing.
		/// </summary>
		public void ExportReport( Hashtable ReportsToExport )
		{}

		public void DeleteReport(string strRptPath)
		{
		}

		public void DeleteReport(Hashtable ReportsToDelete)
		{
		}
        #endregion

        #region IRPTAlerts Members


        /// <summary>
        /// Ids of the alerts to count, in order. The first three fill the report's three alert
        /// columns and any further ids are ignored.
        /// </summary>
        public List<int> ListAlerts
        {
            get
            {
                return m_listAlerts;
            }
            set
            {                
                m_listAlerts = value;
            }
        }

        #endregion
    }
}

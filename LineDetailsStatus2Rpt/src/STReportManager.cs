/*
 * Exposes the line details status report to a host through the generic, lines and settings
 * interfaces. The host first sets dates, name stamp, devices, filter, lines, device and owner IDs
 * through properties. It then calls MakeReportFiles with a data loader, which hands all that
 * stored state to ReportMethods. LoadReport replaces the held ReportClass, and ExportReport writes
 * that instance out. The folder and language properties read and write static modConstants fields,
 * so setting them on one instance changes them for every other user of those fields.
 */
namespace LineDetailsStatus2Rpt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SqlClient;
    using CrystalDecisions.CrystalReports.Engine;
    using CrystalDecisions.Shared;
    using DataAnalysatorTestN;
    using STmodConstants;
    using STReportIntrfc;
    using RentaTro;
    using MideTo;

    public class STReportManager : IRPTGeneric, IRPTLines, IRPTSettings
    {
        // Objects that implement IRPTGeneric

        private DateTime m_dtDateFrom; 
        private DateTime m_dtDateTo; 
        private string m_strNameStamp; 
        private object m_DeviceToReport;
        private Hashtable m_ReportFiles; 
        private ReportClass m_Report; 

        // Optional
        private object m_objTagReport = "0";

        // object that implements IRPTLines

        private List<int> m_listLines = new List<int>();

        // Object that implement IRPTSettings

        private int m_nDeviceID;
        private int m_nOwnerID;

		/// <summary>
		/// Starts with an empty file table and a new ReportClass, so Report is not null before
		/// LoadReport runs.
		/// </summary>
		public STReportManager()
		{
            // Implements IRPTGeneric
			m_ReportFiles = new Hashtable();
			this.m_Report = new ReportClass();
		}

		public string ReportKey
		{
			get
			{
				return "LineDetailsStatus2Rpt";
			}
		}

		public string ReportName
		{
			get
			{
				// The caption is looked up on each read using the language current at that moment,
				// so it follows later changes to Language.
				return ReportHelper.GetReportResourceString("rptLineDetailsStatus2_tranCaption", modConstants.CURRENT_LANGUAGE);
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
				this.m_dtDateFrom = value;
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
				this.m_dtDateTo = value;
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
				return m_DeviceToReport;
			}
			set
			{
				m_DeviceToReport = value;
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
				return "mainscreen.htm";
			}
		}

		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
                // The argument must be a ReportDataLoader; any other type fails this cast and is
                // rethrown below as a plain Exception.
                ReportDataLoader objReportLoader = (ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_Line_Details_Status_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, m_DeviceToReport, ref m_ReportFiles, ref objReportLoader, m_objTagReport, this.ListLines, this.DeviceID,this.OwnerID, this.AutoSave, this.ExportPath);
			}
			catch (Exception e)
			{
				// Rethrowing as a new Exception keeps only the message text; the original
				// exception type and stack trace are not carried along.
				throw new Exception(e.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
				// Overwrites the report created in the constructor; whatever CommonMethods returns
				// becomes the instance that ExportReport uses.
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
				// Export is skipped without error when no report is held; strRptPath is not used
				// by this overload.
				if (!(m_Report == null))
					CommonMethods.ExportReport(ref m_Report , strFileName, ExportFormat);
			}
			catch (Exception e)
			{
				throw new Exception(e.Message);			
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

		public List<int> ListLines
		{
			get
			{
				return m_listLines;
			}
			set
			{
                m_listLines = value;
			}
		}

        public int DeviceID
        {
            get
            {
                return m_nDeviceID;
            }
            set
            {
                m_nDeviceID = value;
            }
        }

        public int OwnerID
        {
            get
            {
                return m_nOwnerID;
            }
            set
            {
                m_nOwnerID = value;
            }
        }

        /// <summary>
        /// Always reads false and the setter keeps nothing, so MakeReportFiles always passes false
        /// for autosave.
        /// </summary>
        public bool AutoSave
        {
            get
            {
                return false;
            }
            set
            {
            }
        }

        /// <summary>
        /// Always reads an empty string and the setter keeps nothing, so MakeReportFiles always
        /// passes an empty export path.
        /// </summary>
        public string ExportPath
        {
            get
            {
                return "";
            }
            set
            {
            }
        }

        /// <summary>
        /// ShowDialog opens the settings form modally, so this call blocks until the user closes
        /// it.
        /// </summary>
        public void ShowFrmSettings()
        {
            FrmLineDetailsStatus2 frmTakufotInfo = new FrmLineDetailsStatus2();
            frmTakufotInfo.ShowDialog();
        }

        public void SetReportDataLoader(ReportDataLoader objRptLoader)
        {
        }
    }
}

/*
 * Report manager exposed through IRPTGeneric and IRPTLines: callers set dates, name stamp,
 * devices, filter options, lines and IDs through properties, then MakeReportFiles hands them to
 * ReportMethods to build the report files. LoadReport replaces the held ReportClass with one
 * filled from a data file, and ExportReport writes that report to disk, so LoadReport must come
 * first. Language and output folder live in static modConstants fields, so every instance shares
 * them.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions;

using STmodConstants;
using STReportIntrfc;

namespace MileageBusPerLineRpt
{
	/// <summary>
	/// Summary description for STReportManager.
	/// </summary>
	public class STReportManager : IRPTGeneric, IRPTLines
	{
        #region Members

        private DateTime                            m_dtDateFrom;
		private DateTime							m_dtDateTo;
        private string                              m_strNameStamp;
		private Object								m_DeviceToReport;
        private Hashtable                           m_ReportFiles;

		private ReportClass							m_Report;
        /// <summary>
        /// Filter options are the string "0" until FilterOptions is assigned.
        /// </summary>
        private Object                              m_objTagReport = "0";

        /// <summary>
        /// Starts as an empty list, so ListLines is not null before it is set.
        /// </summary>
        private List<int>                           m_listLines = new List<int>();
        private int m_nDeviceID;
        private int m_nOwnerID;

        #endregion
        
        #region Constructors

        public STReportManager()
		{
            m_ReportFiles = new Hashtable();
			// Placeholder report until LoadReport replaces it; ExportReport exports whatever
			// instance is held at the time.
			m_Report = new ReportClass();
		}

        #endregion
        
        #region Properties
        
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
				return ReportHelper.GetReportResourceString(
					modConstants.RPT_CAPTION, 
					modConstants.CURRENT_LANGUAGE);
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
                // Writes the static folder that every instance and ReportMethods read.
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
                // Changes the language for every instance, both for ReportName lookups and for
                // translation in CommonMethods.LoadReport.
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

        public Object DevicesToReport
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
			set
			{
				m_objTagReport = value;
			}

            get
            {
                return m_objTagReport;
            }
		}

		public string HelpPage
		{
			get
			{
				return modConstants.RPT_HELP_PAGE;
			}
		}

		#endregion

		#region Public methods

		public void MakeReportFiles(ref Object RPTDataLoader)
		{
            try
            {
                // The loader must be a DataAnalysatorTestN.ReportDataLoader; any other type throws
                // InvalidCastException, which the catch rewraps as a plain Exception with the same
                // message.
                DataAnalysatorTestN.ReportDataLoader objReportLoader = (DataAnalysatorTestN.ReportDataLoader)RPTDataLoader;

                // AutoSave and ExportPath are read from the properties below, which return false
                // and an empty string.
                ReportMethods.Create_Mileage_Bus_Per_Line_Report(m_strNameStamp, m_dtDateFrom, m_dtDateTo, this.m_DeviceToReport, 
                    ref this.m_ReportFiles, ref objReportLoader, this.m_objTagReport, this.ListLines, this.DeviceID, this.OwnerID, 
                    this.AutoSave, this.ExportPath);
            }
            catch (System.Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public void LoadReport(string strRptPath, string strReportsEngineVersion )
		{
			// loads the Crystal report document from a file
			try
			{
				// If loading fails, m_Report keeps its previous value, because the assignment
				// happens only after CommonMethods.LoadReport returns.
				m_Report = CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}
			catch (System.Exception ex)
			{
				throw new Exception(ex.Message);
            }
        }

		public void ExportReport(string strRptPath, string strFileName,  STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{		 
				// With no report held the call returns without exporting;
				// CommonMethods.ExportReport raises an error if the output file is not created.
				if (m_Report != null)
				{
					CommonMethods.ExportReport(ref m_Report, strFileName,  ExportFormat);
				}
			}
			catch (System.Exception ex)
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

        //Interf Memb
        public List<int> ListLines
        {
            set
            {
                m_listLines = value;
            }
            get
            {
                return m_listLines;
            }
        }
        //Interf Memb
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

        public bool AutoSave
        {
            get
            {
                // Reports false on every read, which MakeReportFiles passes on as the autosave
                // flag.
                return false;
            }
            set
            {
            }
        }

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
        #endregion

	}
}

/*
 * Exposes one report type to a calling host through the IRPTGeneric and IRPTTimeDelta interfaces.
 * The caller first sets the date range, devices, name stamp, filter options and time deltas
 * through properties. It then calls MakeReportFiles, which hands all of them to
 * ReportMethods.Create_Travel_Pass1_PartOfDay to fill the report-file table. LoadReport replaces
 * the held ReportClass, and ExportReport writes that held instance out. Language and output folder
 * live in static modConstants members, so setting them here changes them for every other user of
 * those constants.
 */
using System;
using System.Collections;

using DataAnalysatorTestN;
using STReportIntrfc;
using STmodConstants;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace TravelPass1PartOfDayRpt
{
	/// <summary>
	/// This class is the object that is exposed to
	/// STReportCollection.dll ActiveX exe
	/// </summary>
	public class STReportManager :  STReportIntrfc.IRPTGeneric, STReportIntrfc.IRPTTimeDelta
	{
		#region Private Fields
		//reportOptions
		private DateTime			m_dtDateFrom;
		private DateTime			m_dtDateTo;
		private string				m_strNameStamp;
		private object				m_DeviceToReport;
		private Hashtable			m_ReportFiles;
		private ReportClass			m_Report;

		//tag report string
		private object				m_objTagReport = "0";

        /// <summary>
        /// Passed unchanged to the report builder together with the date range; both stay zero
        /// until set through the IRPTTimeDelta properties.
        /// </summary>
        private int m_nTimeDeltaFrom;
        private int m_nTimeDeltaTo;
        #endregion

		#region Constructor
		public STReportManager()
		{
			// Created here so ReportFiles is never null; MakeReportFiles passes this field by ref,
			// so the builder may fill it or assign a different table.
			m_ReportFiles  = new Hashtable();
			// Gives Report a non-null value before LoadReport assigns the loaded report.
			m_Report = new ReportClass();
		}
		#endregion

		#region IRPTGeneric Members

		public string ReportKey
		{
			get
			{
				return "TravelPass1PartOfDayRpt";
			}
		}

        public string ReportName
		{
			get
			{
				return STmodConstants.ReportHelper.GetReportResourceString
					("rptTravelPass1PartOfDay_tranCaption", modConstants.CURRENT_LANGUAGE);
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
                // Writes a static member, so the folder applies process-wide rather than only to
                // this instance.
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
                // Defaults to the string "0" given at the field and is forwarded as-is to the
                // report builder.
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
				return "travelpass1daytime.htm";
			}
		}

		public void MakeReportFiles(ref object RPTDataLoader)
		{
			try
			{
                // The loader arrives as object through the interface and must be a
                // ReportDataLoader; any other type throws here and reaches the caller through the
                // catch below, which passes on only the message.
                ReportDataLoader objDataLoader = (ReportDataLoader)RPTDataLoader;
                ReportMethods.Create_Travel_Pass1_PartOfDay(m_strNameStamp, m_dtDateFrom, m_dtDateTo, m_DeviceToReport, ref m_ReportFiles, ref objDataLoader, m_objTagReport,
                                                                                                                                m_nTimeDeltaFrom, m_nTimeDeltaTo);
			}

			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}

		public void LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			try
			{
                // Replaces the held report, so later ExportReport calls work on this instance.
                m_Report = STReportsCommon.CommonMethods.LoadReport(strRptPath, strReportsEngineVersion);
			}

			catch(Exception exc)
			{
				throw new Exception(exc.Message);
			}

		}

		public void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				// Export is skipped without error when no report object is held.
				if(m_Report != null)
				{
					STReportsCommon.CommonMethods.ExportReport(ref m_Report, strFileName, ExportFormat);
				}
			}

			catch(Exception exc)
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
		#region IRPTTimeDelta Members

        public int TimeDeltaFrom
        {
            get { return m_nTimeDeltaFrom; }
            set { m_nTimeDeltaFrom = value; }
        }

        public int TimeDeltaTo
        {
            get { return m_nTimeDeltaTo; }
            set { m_nTimeDeltaTo = value; }
        }

		#endregion
	}
}

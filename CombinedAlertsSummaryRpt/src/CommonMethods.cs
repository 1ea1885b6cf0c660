/*
 * Turns the XML data file written by ReportMethods into a Crystal report and writes a loaded
 * report to disk. LoadReport reads the file into a DataSet, adds signatures, binds the data and
 * translates the report; ExportReport exports it and then checks that the file exists.
 */
using System;
using STmodConstants;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

namespace CombinedAlertsSummaryRpt
{
	class CommonMethods
	{
		/// <summary>
		/// The report filled with the data of the builder's XML file; the footer text goes after the
		/// copyright line.
		/// </summary>
		public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			ReportClass objReport = new ReportClass() { ResourceName = "rptCombinedAlertsSummary.rpt" };
			System.Data.DataSet dsReport = new System.Data.DataSet();
			dsReport.ReadXml(strRptPath);
			ReportHelper.AddSignatures(objReport, dsReport);
			objReport.SetDataSource(dsReport);
			ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
			return objReport;
		}

		public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				if (objReport != null)
                    (objReport).ExportToDisk(ExportFormat, strFileName);
				else
					throw new FileNotFoundException("No report to export");

				// The file is checked after the export; a missing file and a null report both
				// reach the caller as a plain Exception carrying only the message.
				if (!File.Exists(strFileName))
					throw new FileNotFoundException("No report has been exported");
			}
			catch (Exception exc)
			{
				throw new Exception(exc.Message);
			}
		}
	}
}

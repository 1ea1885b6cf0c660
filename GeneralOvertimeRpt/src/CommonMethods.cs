using System;
using CrystalDecisions.CrystalReports.Engine;

namespace GeneralOvertimeRpt
{
	/// <summary>
	/// Summary description for CommonMethods.
	/// </summary>
	internal class CommonMethods
	{
		/// <summary>
		/// The report filled with the data of the builder's XML file; the footer text goes after the
		/// copyright line.
		/// </summary>
		public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			rptGeneralOvertime objReport = new rptGeneralOvertime();
			System.Data.DataSet dsReport = new System.Data.DataSet();
			dsReport.ReadXml(strRptPath);
			STmodConstants.ReportHelper.AddSignatures(objReport, dsReport);
			objReport.SetDataSource(dsReport);
			STmodConstants.ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
			return objReport;
		}

		public static void ExportReport(ref ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				if (objReport != null)
				{
					// The cast assumes ICOMExportFormatType has the same numeric values as
					// ExportFormatType.
					objReport.ExportToDisk((CrystalDecisions.Shared.ExportFormatType )ExportFormat, strFileName);
				}
				else
				{
					throw new System.IO.FileNotFoundException("No report to export");
				}
				// An export that returns without leaving a file counts as a failure.
				if (!System.IO.File.Exists(strFileName))
				{
					throw new System.IO.FileNotFoundException("No report has been exported");
				}
			}
			catch(Exception ex)
			{
				// Every failure reaches the caller as a plain Exception.
				throw new Exception(ex.Message);
			}
		}
	}
}

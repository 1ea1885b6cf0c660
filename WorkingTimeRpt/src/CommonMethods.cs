using System;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using WorkingTimeRpt;

namespace modReportsGen
{
	internal class CommonMethods
	{
		/// <summary>
		/// The report filled with the data of the builder's XML file (the drivers' rows are the data of the
		/// subreport rptSubWorkingTime); the footer text goes after the copyright line.
		/// </summary>
		public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			ReportClass objReport = new ReportClass() { ResourceName = "rptWorkingTime.rpt" };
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
					objReport.ExportToDisk(ExportFormat, strFileName);
				}
				else
				{
					throw new FileNotFoundException("No report to export");
				}
				if (!File.Exists(strFileName))
				{
					throw new FileNotFoundException("No report has been exported");
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}
	}
}

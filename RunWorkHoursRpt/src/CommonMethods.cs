/*
 * Loads the typed Crystal report from an XML data file, adding signatures, binding the data set
 * and translating it to the current language, and exports a loaded report to disk. Any export
 * failure reaches the caller as a plain exception that carries only the message.
 */
using System;

using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;
namespace RunWorkHoursRpt 
{
	class CommonMethods
	{
		/// <summary>
		/// The report filled with the data of the builder's XML file; the footer text goes after
		/// the copyright line.
		/// </summary>
		public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			rptRunWorkHours objReport = new rptRunWorkHours();
			System.Data.DataSet dsReport = new System.Data.DataSet();
			dsReport.ReadXml(strRptPath);
			ReportHelper.AddSignatures(objReport, dsReport);
			objReport.SetDataSource(dsReport);
			ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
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
					throw (new System.IO.FileNotFoundException("No report to export"));
				}
				// Export can return without writing a file; this check turns that case into an
				// error.
				if (!System.IO.File.Exists(strFileName))
				{
					throw new System.IO.FileNotFoundException("No report has been exported");
				}
				
			}
			catch (System.Exception Ex)
			{
				throw new System.Exception(Ex.Message);				
			}			
		}
	}
}

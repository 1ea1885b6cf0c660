using STmodConstants;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.IO;


namespace InsideOutsideRegionRpt
{
	/// <summary>
	/// Summary description for CommonMethods.
	/// </summary>
	public class CommonMethods
	{
		/// <summary>
		/// The report filled with the data of the builder's XML file; the footer text goes after
		/// the copyright line.
		/// </summary>
		static public ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			ReportClass objReport = new ReportClass() { ResourceName = "rptInsideOutsideRegion.rpt" };
			System.Data.DataSet dsReport = new System.Data.DataSet();
			dsReport.ReadXml(strRptPath);
			ReportHelper.AddSignatures(objReport, dsReport);
			objReport.SetDataSource(dsReport);
			ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
			return objReport;
		}

		static public void ExportReport(ref ReportClass objReport, 
			string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				if(objReport != null)//report engine exists
				{
					objReport.ExportToDisk(ExportFormat, strFileName);
				}
				else
					throw new FileNotFoundException("No report to export");

				if(!File.Exists(strFileName))//no report was exported
					throw new FileNotFoundException("No report has been exported");
			}
			catch(Exception e)
			{
				throw new Exception(e.Message);
			}
		}

	}
}

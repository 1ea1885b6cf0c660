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

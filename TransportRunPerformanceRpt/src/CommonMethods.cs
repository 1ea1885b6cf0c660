using System;
using System.IO;
using System.Data.SqlClient; 
using RentaTro; 
using STReportIntrfc;
using STmodConstants;


namespace TransportRunPerformanceRpt
{
	public class CommonMethods
	{
		/* ==================================================================
		'* SUB:	    ExportReport
		'* Purpose:	To export the report Disk in the specified format.
		'*			Raise an error of occured.
		'* Inputs: ObjReport(Object)-Object of Report
		'*					 strFileName(string)-Name of the file
		'*					 ExportFormat(ICOMExportFormatType)-file format
		'*			 
		'* Returns:
		'* =================================================================*/
		public static void  ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
		{
			
			try
			{
				
				if (objReport != null)
				{
					// The cast goes by numeric value, so ICOMExportFormatType values must equal
					// Crystal's ExportFormatType values.
					objReport.ExportToDisk((CrystalDecisions.Shared.ExportFormatType)ExportFormat, strFileName);
					
				}
				else
				{
					throw new FileNotFoundException("No report to export");
				}

				// A file already present under this name also passes this check.
				if (! File.Exists(strFileName))
				{
					throw new FileNotFoundException("No report has been exported");
				}			
			}
			catch (Exception ex)
			{
				// Callers get only a plain Exception with the message; the original type and stack
				// trace are lost.
				throw new Exception(ex.Message);
			}
		}
		/* ==================================================================
		'* Private Class:	    TotalLineData
		'*===================================================================*/
		private class TotalLineData
		{
			public string strOwner = "";
			public string strLine = "";
			public double dDistance = 0;
			public double dDistancePlanned = 0;
		}

	}
}

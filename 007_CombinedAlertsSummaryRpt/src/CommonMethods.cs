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
		/// Checks the file after export because ExportToDisk returning does not prove a file was
		/// written.
		/// </summary>
		public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				if (objReport != null)
                    (objReport).ExportToDisk(ExportFormat, strFileName);
				else
					throw new FileNotFoundException("No report to export");

				// A file left from an earlier export with the same name also passes this check.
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

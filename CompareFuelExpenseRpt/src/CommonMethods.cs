/*
 * Loads and exports the Crystal report for this module. LoadReport reads an XML file into a
 * DataSet, adds signatures, binds the DataSet to the embedded report and translates it into the
 * current language. ExportReport writes that report to disk and then checks that the file exists.
 * GetMonthName turns a month number into a localized name.
 */
using CompareFuelExpenseRpt;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using STmodConstants;

namespace CompareFuelExpenseRpt
{
	internal class CommonMethods
	{
		private static string GetMonthName(int nMonth)
		{
			// Only 1 to 12 have a case; any other value, including 0, falls through to the null
			// return.
			switch (nMonth)
			{
				case 1:
					return ReportHelper.GetReportResourceString("January", modConstants.CURRENT_LANGUAGE);
				case 2:
					return ReportHelper.GetReportResourceString("February", modConstants.CURRENT_LANGUAGE);
				case 3:
					return ReportHelper.GetReportResourceString("March", modConstants.CURRENT_LANGUAGE);
				case 4:
					return ReportHelper.GetReportResourceString("April", modConstants.CURRENT_LANGUAGE);
				case 5:
					return ReportHelper.GetReportResourceString("May", modConstants.CURRENT_LANGUAGE);
				case 6:
					return ReportHelper.GetReportResourceString("June", modConstants.CURRENT_LANGUAGE);
				case 7:
					return ReportHelper.GetReportResourceString("July", modConstants.CURRENT_LANGUAGE);
				case 8:
					return ReportHelper.GetReportResourceString("August", modConstants.CURRENT_LANGUAGE);
				case 9:
					return ReportHelper.GetReportResourceString("September", modConstants.CURRENT_LANGUAGE);
				case 10:
					return ReportHelper.GetReportResourceString("October", modConstants.CURRENT_LANGUAGE);
				case 11:
					return ReportHelper.GetReportResourceString("November", modConstants.CURRENT_LANGUAGE);
				case 12:
					return ReportHelper.GetReportResourceString("December", modConstants.CURRENT_LANGUAGE);
			}

			return null;
		}

		/// <summary>
		/// The report filled with the data of the builder's XML file; the footer text goes after
		/// the copyright line.
		/// </summary>
		public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
		{
			// The report layout is loaded from the embedded resource, not from strRptPath;
			// strRptPath only supplies the data.
			ReportClass objReport = new ReportClass() { ResourceName = "rptCompareFuelExpense.rpt" };
			System.Data.DataSet dsReport = new System.Data.DataSet();
			dsReport.ReadXml(strRptPath);
			ReportHelper.AddSignatures(objReport, dsReport);
			objReport.SetDataSource(dsReport);
			// The language comes from the static modConstants.CURRENT_LANGUAGE, so it must be set
			// (through STReportManager.Language) before this call.
			ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
			return objReport;
		}

		/// <summary>
		/// Throws if the report is null, or if no file exists at strFileName after the export. The
		/// catch rethrows a plain Exception that carries only the message, so callers cannot tell
		/// these cases apart by exception type.
		/// </summary>
		public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
		{
			try
			{
				if (objReport != null)
				{
					objReport.ExportToDisk((ExportFormatType)ExportFormat, strFileName);
				}
				else
				{
					throw new System.IO.FileNotFoundException("No report to export");
				}

				if (!System.IO.File.Exists(strFileName))
				{
					throw new System.IO.FileNotFoundException("No report has been exported");
				}
			}
			catch (System.Exception ex)
			{
				throw new System.Exception(ex.Message);
			}
		}
	}
}

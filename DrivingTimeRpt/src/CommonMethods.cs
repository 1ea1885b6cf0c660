using DataAnalysatorTestN;
using STmodConstants;
using System;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using System.Data;
using System.Globalization;

public class CommonMethods
{
	public class Totals
	{
		public int nTotalHours;

		public long nTotalDistance;

		public Totals()
		{
			nTotalHours = 0;
			nTotalDistance = 0L;
		}
	}

	/// <summary>
	/// Based on bg-BG, with "." as the decimal and date separator, dd.MM.yyyy dates and 24-hour
	/// HH:mm:ss times.
	/// </summary>
	public static CultureInfo GetDefaultCultureInfo()
	{
		CultureInfo cultureInfo = new CultureInfo("bg-BG");
		cultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
		cultureInfo.NumberFormat.NumberDecimalSeparator = ".";
		cultureInfo.NumberFormat.PercentDecimalSeparator = ".";
		cultureInfo.DateTimeFormat.DateSeparator = ".";
		cultureInfo.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
		cultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
		return cultureInfo;
	}

	/// <summary>
	/// Each row of dt copies all of its columns, p1 to pN, into a new row of the table of the same
	/// name in dsDestination, which must already exist with those columns.
	/// </summary>
	public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
	{
		DataRow dataRow = null;
		long num = 0L;
		foreach (DataRow row in dt.Rows)
		{
			num++;
			dataRow = dsDestination.Tables[dt.TableName].NewRow();
			foreach (DataColumn dc in dt.Columns)
				dataRow[dc.ColumnName] = row[dc];
			dsDestination.Tables[dt.TableName].Rows.Add(dataRow);
		}
	}

	/// <summary>
	/// The report filled with the data of the builder's XML file; the footer text goes after the
	/// copyright line.
	/// </summary>
	public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
	{
		DrivingTimeRpt.rptDrivingTime objReport = new DrivingTimeRpt.rptDrivingTime();
		DataSet dsReport = new DataSet();
		dsReport.ReadXml(strRptPath);
		ReportHelper.AddSignatures(objReport, dsReport);
		objReport.SetDataSource(dsReport);
		ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
		return objReport;
	}

	/// <summary>
	/// Errors are rethrown keeping only the message.
	/// </summary>
	public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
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
			// Checks that the export actually wrote the output file.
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

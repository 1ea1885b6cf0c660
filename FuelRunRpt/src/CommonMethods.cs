using System;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;
using STmodConstants;
using System.Data;
using System.Globalization;
public class CommonMethods
{
	public static CultureInfo GetDefaultCultureInfo()
	{
		CultureInfo f = new CultureInfo("bg-BG");
		f.NumberFormat.CurrencyDecimalSeparator = ".";
		f.NumberFormat.NumberDecimalSeparator = ".";
		f.NumberFormat.PercentDecimalSeparator = ".";
		f.DateTimeFormat.DateSeparator = ".";
		f.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
		f.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
		return f;
	}

	public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
	{
		DataRow dr;
		long intCount = 0;
		foreach (DataRow dr1 in dt.Rows)
		{
			intCount += 1;
			dr = dsDestination.Tables[dt.TableName].NewRow();
			// Each source row copies all of its columns, p1 to pN, into a new row; the destination
			// needs a table with dt's name and those columns.
			foreach (DataColumn dc in dt.Columns)
				dr[dc.ColumnName] = dr1[dc];
			dsDestination.Tables[dt.TableName].Rows.Add(dr);
		}
	}
	/// <summary>
	/// The report (its only Crystal class, the logo variant) filled with the data of the builder's
	/// XML file; the footer text goes after the copyright line.
	/// </summary>
	public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
	{
		FuelRunRpt.rptFuelRunNorvivio objReport = new FuelRunRpt.rptFuelRunNorvivio();
		DataSet dsReport = new DataSet();
		dsReport.ReadXml(strRptPath);
		ReportHelper.AddSignatures(objReport, dsReport);
		objReport.SetDataSource(dsReport);
		ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
		return objReport;
	}

	//Експортиране на отчета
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
			// ExportToDisk returning is not taken as proof; the file must exist afterwards.
			if (!File.Exists(strFileName))
			{
				throw new FileNotFoundException("No report has been exported");
			}
		}
		catch (Exception ex)
		{
			// Only the message carries over; the original exception type and stack trace are lost.
			throw new Exception(ex.Message);
		}
	}
}

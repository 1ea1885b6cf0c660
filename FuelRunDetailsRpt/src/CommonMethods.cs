/*
 * Report helpers: a Bulgarian culture that uses dots as its decimal and date separators, a
 * row-by-row copy of a DataTable into the table with the same name in a destination DataSet, and a
 * Crystal Reports export to disk that then checks that the file was written.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;

public class CommonMethods
{
		/// <summary>
		/// Builds a new bg-BG culture on each call and overrides its separators, so numbers print
		/// with a dot as the decimal mark and short dates print as dd.MM.yyyy.
		/// </summary>
		public static System.Globalization.CultureInfo GetDefaultCultureInfo()
		{
			System.Globalization.CultureInfo retVal = new System.Globalization.CultureInfo("bg-BG");
			retVal.NumberFormat.CurrencyDecimalSeparator = ".";
			retVal.NumberFormat.NumberDecimalSeparator = ".";
			retVal.NumberFormat.PercentDecimalSeparator = ".";
			retVal.DateTimeFormat.DateSeparator = ".";
			retVal.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
			retVal.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
			
			return retVal;
		}

		/// <summary>
		/// Values are matched by column name, not by position, and rows already in the destination
		/// table are kept and not replaced.
		/// </summary>
		public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
		{
			DataRow row1;
			long RowCounter = 0;

			foreach (DataRow rw in dt.Rows)
			{
				RowCounter += 1;

				row1 = dsDestination.Tables[dt.TableName].NewRow();

				// Each source row copies all of its columns, p1 to pN, into a new row; the
				// destination needs a table with dt's name and those columns.
				foreach (DataColumn dc in dt.Columns)
					row1[dc.ColumnName] = rw[dc];

				dsDestination.Tables[dt.TableName].Rows.Add(row1);
			}
		}

		/// <summary>
		/// Any failure, including a null report, reaches the caller as a plain Exception that keeps
		/// only the original message.
		/// </summary>
		public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
		{
			try
			{
				if (objReport != null)
				{
					objReport.ExportToDisk(ExportFormat, strFileName);
				}
				else
				{
					throw new System.IO.FileNotFoundException("No report to export");
				}

				// A return from ExportToDisk without an error is not enough; the file must also
				// exist at strFileName.
				if (File.Exists(strFileName) == false)
				{
					throw new System.IO.FileNotFoundException("No report has been exported");
				}
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
		}

}

/*
 * Provides static report helpers that share no state: a Bulgarian culture with dot separators and
 * fixed date and time patterns, a copier that moves a parameter table's rows into the same-named
 * table of a destination dataset, and an exporter that writes a Crystal report to disk and checks
 * that the file appeared.
 */
using System;
using System.Globalization;
using System.IO;
using System.Data;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using SystemComponents=System.ComponentModel.Component;

namespace MG_STARTUP
{
    public class CommonMethods
    {
        public static CultureInfo GetDefaultCultureInfo()
        {
            // Starts from bg-BG and overrides every decimal separator with a dot, so 1234.5
            // formats and parses as 1234.5 rather than with a comma.
            CultureInfo ci = new CultureInfo("bg-BG");
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.PercentDecimalSeparator = ".";
            ci.DateTimeFormat.DateSeparator = ".";
            // Short dates use two-digit day and month with a four-digit year, and times use the
            // 24-hour clock with seconds.
            ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
            return ci;
        }

        /// <summary>
        /// Used to fill dataset for CR report parameters.
        /// </summary>
        public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
        {
            long lcv;
            string strColumnNo;
            strColumnNo = "";
            DataRow dr;
            lcv = 0;
            foreach (DataRow row in dt.Rows)
            {
                lcv += 1;
                strColumnNo = lcv.ToString();
                // dsDestination must already hold a table named dt.TableName, and NewRow takes
                // that table's schema.
                dr = dsDestination.Tables[dt.TableName].NewRow();
                // Each source row copies all of its columns, p1 to pN, into a new row; the
                // destination needs a table with dt's name and those columns.
                foreach (DataColumn dc in dt.Columns)
                    dr[dc.ColumnName] = row[dc];
                // Rows are appended in the source order.
                dsDestination.Tables[dt.TableName].Rows.Add(dr);
                dr = null;
            }
        }

        public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (objReport != null)
                {
                    // The cast maps the local enum to ExportFormatType by underlying numeric
                    // value.
                    objReport.ExportToDisk((ExportFormatType)ExportFormat, strFileName);
                }
                else
                {
                    throw new System.IO.FileNotFoundException("No report to export");
                }

                // A successful export call is not enough: the file must also exist.
                if (!File.Exists(strFileName))
                {
                    throw new System.IO.FileNotFoundException("No report has been exported");
                }
            }
            catch (Exception exc)
            {
                // Callers receive a base Exception carrying only the message, so they cannot catch
                // FileNotFoundException by type.
                throw new Exception(exc.Message);
            }
        }
    }
}

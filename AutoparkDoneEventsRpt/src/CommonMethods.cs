/*
 * Static helpers for the report: a culture with dot separators and day-first dates, row copying
 * between same-named tables, building a Crystal report from an XML data file, and exporting that
 * report to disk. LoadReport reads an XML data file, such as the one ReportMethods saves, into a
 * DataSet and binds it to the embedded report layout. ExportReport is then used on the returned
 * report and checks that the output file exists afterwards.
 */
using System;
using STmodConstants;
using System.IO;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
namespace AutoparkDoneEventsRpt
{
    public class CommonMethods
    {
        public static System.Globalization.CultureInfo GetDefaultCultureInfo()
        {
            // Starts from bg-BG and overrides its separators, so numbers format with a dot, as in
            // 1234.5. Short dates print day first, as in 05.03.yyyy for day 5 of month 3, and
            // times use the 24-hour clock.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("bg-BG");
            ci.NumberFormat.CurrencyDecimalSeparator = ".";
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.PercentDecimalSeparator = ".";
            ci.DateTimeFormat.DateSeparator = ".";
            ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

            return ci;
        }

        /// <summary>
        /// Each row of dt copies all of its columns, p1 to pN, into a new row of the table of the
        /// same name in dsDestination, which must already exist with those columns.
        /// </summary>
        public static void FillGenericReportParams(ref System.Data.DataTable dt, ref System.Data.DataSet dsDestination)
        {
            long Index = 0;

            foreach (DataRow dtRow in dt.Rows)
            {
                Index++;
                DataRow DestinationRow;
                // Tables[name] returns null when the destination has no table of that name, so
                // NewRow throws; a missing column throws on assignment.
                DestinationRow = dsDestination.Tables[dt.TableName].NewRow();
                foreach (DataColumn dc in dt.Columns)
                    DestinationRow[dc.ColumnName] = dtRow[dc];
                dsDestination.Tables[dt.TableName].Rows.Add(DestinationRow);
            }
        }
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            // The layout comes from the embedded resource name; strRptPath supplies only the data.
            ReportClass objReport = new ReportClass() { ResourceName = "rptAutoparkDoneEvents.rpt" };
            DataSet dsReport = new DataSet();
            dsReport.ReadXml(strRptPath);
            // Signatures are added from the loaded data before the DataSet is bound, and
            // translation runs last, after the data is attached.
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport,string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            // Any failure, including the two checks below, is rethrown as a plain Exception
            // carrying only the message, so callers lose the original type and stack trace.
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
                // A report that exported without producing the file is reported the same way as a
                // missing report.
                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");
                }
            }
            catch (Exception Ex)
            {
                throw new Exception(Ex.Message);
            }
        }
    }
}

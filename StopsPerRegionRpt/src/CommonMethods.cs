/*
 * Static helpers for the stops-per-region report. They build a culture that formats with dots,
 * copy rows from one DataTable into a same-named table of another DataSet, load the report from an
 * XML data file and export it to disk. LoadReport returns the ReportClass that ExportReport then
 * writes out, so LoadReport must run first.
 */
using System;
using System.Data;
using System.Runtime.InteropServices.ComTypes;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using System.IO;
using CrystalDecisions.ReportSource;

public class CommonMethods
{
    /// <summary>
    /// Starts from bg-BG and sets every decimal separator to a dot, so 1234.5 formats and parses
    /// with a dot. Short dates use dd.MM.yyyy and short times use the 24-hour HH:mm:ss.
    /// </summary>
    public static System.Globalization.CultureInfo GetDefaultCultureInfo()
    {
        System.Globalization.CultureInfo newCulture = new System.Globalization.CultureInfo("bg-BG");
        newCulture.NumberFormat.CurrencyDecimalSeparator = ".";
        newCulture.NumberFormat.NumberDecimalSeparator = ".";
        newCulture.NumberFormat.PercentDecimalSeparator = ".";
        newCulture.DateTimeFormat.DateSeparator = ".";
        newCulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        newCulture.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return newCulture;
    }

    public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
    {
        DataRow insRow;
        long lCounter = 0;

        foreach (DataRow row in dt.Rows)
        {
            lCounter += 1;
            // The table is looked up by dt.TableName for each row; if dsDestination has no table
            // of that name, the lookup yields null and NewRow throws.
            insRow = dsDestination.Tables[dt.TableName].NewRow();
            // Each source row copies all of its columns, p1 to pN, into a new row; the destination
            // needs a table with dt's name and those columns.
            foreach (DataColumn dc in dt.Columns)
                insRow[dc.ColumnName] = row[dc];

            dsDestination.Tables[dt.TableName].Rows.Add(insRow);
        }
    }

    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        StopsPerRegionRpt.rptStopsPerRegion objReport = new StopsPerRegionRpt.rptStopsPerRegion();
        DataSet dsReport = new DataSet();
        // ReadXml infers the tables and columns from the file itself. Signatures are added from
        // that same dataset before it is bound, and the report is translated into the current
        // language only after binding.
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, Phoenix.Report.modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
    {
        try
        {
            if (objReport != null)
            {
                objReport.ExportToDisk(ExportFormat, strFileName);
            }
            else
                throw new FileNotFoundException("No report to export");


            // A successful ExportToDisk call is not taken as proof; a missing output file is also
            // reported as FileNotFoundException.
            if (!File.Exists(strFileName))
                throw new FileNotFoundException("No report has been exported");
        }
        catch (Exception ex)
        {
            // Only the message survives the rewrap, so callers always receive a plain Exception,
            // and the original type and stack trace are lost.
            throw new Exception(ex.Message);
        }
    }
}

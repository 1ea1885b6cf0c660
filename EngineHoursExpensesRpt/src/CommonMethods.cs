/*
 * Builds and exports the engine-hours-and-expenses Crystal report. LoadReport reads an XML file
 * into a DataSet that uses the fixed culture from GetDefaultCultureInfo, adds signatures, binds
 * the data and translates the report to the current language. ExportReport then writes a loaded
 * report to disk and checks that the file exists. FillGenericReportParams copies rows into a
 * same-named table of another DataSet.
 */
using System;
using System.Data;
using System.IO;
using STmodConstants;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        ReportClass objReport = new ReportClass() { ResourceName = "rptEngineHoursExpenses.rpt" };
        DataSet dsReport = new DataSet();
        // Locale is set before ReadXml so the tables it creates take this culture for string
        // comparison and sorting.
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    public static System.Globalization.CultureInfo GetDefaultCultureInfo()
    {
        // Keeps the bg-BG culture but forces "." as the decimal separator, so 1234.5 stays 1234.5;
        // dates use the dd.MM.yyyy form and times use the 24-hour form.
        System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("bg-BG");

        culture.NumberFormat.CurrencyDecimalSeparator = ".";
        culture.NumberFormat.NumberDecimalSeparator = ".";
        culture.NumberFormat.PercentDecimalSeparator = ".";

        culture.DateTimeFormat.DateSeparator = ".";
        culture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        culture.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return culture;
    }

    public static void FillGenericReportParams(ref System.Data.DataTable dt, ref System.Data.DataSet dsDestination)
    {
        System.Data.DataRow dr;
        long count = 0;

        foreach (System.Data.DataRow dr2 in dt.Rows)
        {
            count++;
            // If dsDestination has no table with dt's name, the indexer returns null and NewRow
            // throws.
            dr = dsDestination.Tables[dt.TableName].NewRow();
            // Each source row copies all of its columns, p1 to pN, into a new row; the destination
            // needs a table with dt's name and those columns.
            foreach (DataColumn dc in dt.Columns)
                dr[dc.ColumnName] = dr2[dc];
            dsDestination.Tables[dt.TableName].Rows.Add(dr);
        }
    }

    internal static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
    {
        try
        {
            if (objReport != null)
                objReport.ExportToDisk(ExportFormat, strFileName);
            else
                throw new FileNotFoundException("No report to export");

            // Catches an export that returned without leaving a file at strFileName.
            if (!System.IO.File.Exists(strFileName))
                throw new FileNotFoundException("No report has been exported");

        }
        catch (Exception ex)
        {
            // Every failure, including the two thrown above, reaches callers as a plain Exception
            // with the same message, so they can't catch FileNotFoundException by type.
            throw new Exception(ex.Message);

        }
    }
    

}

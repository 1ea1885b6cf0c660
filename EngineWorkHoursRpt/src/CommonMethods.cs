using System;
using System.IO;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

using STmodConstants;

/// <summary>
/// Summary description for CommonMethods.
/// </summary>
public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        ReportClass objReport = new ReportClass { ResourceName = "rptEngineWorkHours.rpt" };
        System.Data.DataSet dsReport = new System.Data.DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    /// <summary>
    /// Builds a Bulgarian culture but forces "." as the decimal and date separator, so numbers and
    /// dates parse and print the same way whatever the machine locale.
    /// </summary>
    public static System.Globalization.CultureInfo GetDefaultCultureInfo()
    {
        System.Globalization.CultureInfo objCultureInfo = new System.Globalization.CultureInfo("bg-BG");
        objCultureInfo.NumberFormat.CurrencyDecimalSeparator = ".";
        objCultureInfo.NumberFormat.NumberDecimalSeparator = ".";
        objCultureInfo.NumberFormat.PercentDecimalSeparator = ".";
        objCultureInfo.DateTimeFormat.DateSeparator = ".";
        objCultureInfo.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        objCultureInfo.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return objCultureInfo;
    }
    /// <summary>
    /// Each row of dt copies all of its columns, p1 to pN, into a new row of the table of the same
    /// name in dsDestination, which must already exist with those columns.
    /// </summary>
    public static void FillGenericReportParams(ref System.Data.DataTable dt, ref System.Data.DataSet dsDestination)
    {
        System.Data.DataRow oRow;
        long I = 0;
        foreach (System.Data.DataRow objRow in dt.Rows)
        {
            I++;
            oRow = dsDestination.Tables[dt.TableName].NewRow();
            foreach (System.Data.DataColumn dc in dt.Columns)
                oRow[dc.ColumnName] = objRow[dc];
            dsDestination.Tables[dt.TableName].Rows.Add(oRow);
        }

    }

    /// <summary>
    /// Throws when there is no report, and also when the export call returns but no file exists at
    /// strFileName. Any failure is rethrown as a plain Exception carrying only the message, so the
    /// original type and stack trace are lost.
    /// </summary>
    public static void ExportReport(ref ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
    {
        try
        {
            if (objReport != null)
                objReport.ExportToDisk(ExportFormat, strFileName);
            else throw new FileNotFoundException("No report to export");
            if (!File.Exists(strFileName))
                throw new FileNotFoundException("No report has been exported");
        }
        catch (Exception ex)
        {
            throw new Exception(ex.Message);
        }
    }
}

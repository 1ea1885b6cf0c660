/*
 * Builds a Bulgarian culture with dot separators for report formatting, copies rows into the
 * same-named table of a report DataSet, and exports a Crystal report to disk.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using CrystalDecisions;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

namespace STReportsCommon
{
public partial class CommonMethods
{
    public static CultureInfo GetDefaultCultureInfo()
    {
        // A new instance is built on each call, so callers may change it freely.
        CultureInfo objCulture = new CultureInfo("bg-BG");

        objCulture.NumberFormat.CurrencyDecimalSeparator = ".";
        objCulture.NumberFormat.NumberDecimalSeparator = ".";
        objCulture.NumberFormat.PercentDecimalSeparator = ".";
        objCulture.DateTimeFormat.DateSeparator = "."; 
        objCulture.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        objCulture.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return objCulture;
    }
    public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
    {
        DataRow objDRow;
        UInt64 inx = 0;

        foreach (DataRow dr in dt.Rows)
        {
            inx++;
            // The destination DataSet must already hold a table named like dt, with columns of the
            // same names, or this lookup or the copy below throws.
            objDRow = dsDestination.Tables[dt.TableName].NewRow();
            // Each row copies every column of dt into the new row by name.
            foreach (DataColumn dc in dt.Columns)
                objDRow[dc.ColumnName] = dr[dc.ColumnName];
            dsDestination.Tables[dt.TableName].Rows.Add(objDRow);
        }
    }

    public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
    {
        try
        {
            if(objReport != null) objReport.ExportToDisk(ExportFormat, strFileName);
            else throw new FileNotFoundException("No report to export");

            // The file check turns an export that wrote nothing into an error.
            if(!File.Exists(strFileName)) throw new FileNotFoundException("No report has been exported");
        }
        catch(Exception ex)
        {
            // Callers see only a plain Exception carrying the message, whatever the cause was.
            throw new Exception(ex.Message);
        }
    }
}
}

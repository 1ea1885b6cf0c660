using System;
using System.Globalization;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using STmodConstants;

public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        GeneralSummaryRpt.rptGeneralSummary objReport = new GeneralSummaryRpt.rptGeneralSummary();
        System.Data.DataSet dsReport = new System.Data.DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    public static CultureInfo GetDefaultCultureInfo()
    {
        // Bulgarian culture with every decimal separator forced to "." so numbers and dates
        // written into the XML read back the same on any machine; dates come out as dd.MM.yyyy and
        // times as 24-hour HH:mm:ss.
        CultureInfo ci = new CultureInfo("bg-BG");
        ci.NumberFormat.CurrencyDecimalSeparator = ".";
        ci.NumberFormat.NumberDecimalSeparator = ".";
        ci.NumberFormat.PercentDecimalSeparator = ".";
        ci.DateTimeFormat.DateSeparator = ".";
        ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
        return ci;
    }

//Fill the parameteres of the reports based on generic report parameters table
//sent by the server in the data structure
    public static void FillGenericReportParams(ref System.Data.DataTable dt, ref System.Data.DataSet dsDestination)
    {
        System.Data.DataRow trow;
        long count = 0;

        // Each source row copies all of its columns, p1 to pN, into a new row; the destination
        // needs a table with dt's name and those columns.
        foreach (System.Data.DataRow drow in dt.Rows)
        {
            count++;
            trow = dsDestination.Tables[dt.TableName].NewRow();
            foreach (System.Data.DataColumn dc in dt.Columns)
                trow[dc.ColumnName] = drow[dc];
            dsDestination.Tables[dt.TableName].Rows.Add(trow);
        }
    }
    public class ReportTotalInfo
    {
        public DateTime  dtGroupTimePeriod;
        public TimeSpan tsPeriodDrive;
        public TimeSpan tsLossSignal;
        public TimeSpan tsLong_lossSignal;
        public double nRun;
    }

    /// <summary>
    /// Fails both when there is no report object and when the export call returns but the target
    /// file is not on disk afterwards.
    /// </summary>
    public static void ExportReport(ref ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
    {
        try
        {
            if (objReport != null)
            {
                objReport.ExportToDisk((CrystalDecisions.Shared.ExportFormatType)ExportFormat, strFileName);
            }
            else
            {
                throw new FileNotFoundException("No report to export");
            }
            if (!System.IO.File.Exists(@strFileName))
            {
                throw new FileNotFoundException("No report has been exported");
            }
        }
        catch (Exception ex)
        {
            // Rethrown with the message only, so the original exception type and stack trace are
            // lost.
            throw new Exception(ex.Message);
        }
    }
}

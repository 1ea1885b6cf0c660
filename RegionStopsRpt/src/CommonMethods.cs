using System;
using System.IO;
using System.Data;
using System.Globalization;
using STmodConstants;
using STReportIntrfc;
using CrystalDecisions.Shared;

/// <summary>
/// Defines common functions needed for Reports implementation
/// </summary>
public class CommonMethods
{
    public enum EMoveStop
    {
        eStop = 0,
        eMoved,
    };

    public class FillDataInfo
    {
        public EMoveStop eType;
        public DateTime nTime;
        public string strDevName;
    }

 
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static CrystalDecisions.CrystalReports.Engine.ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        RegionStopsRpt.rptRegionStops objReport = new RegionStopsRpt.rptRegionStops();
        System.Data.DataSet dsReport = new System.Data.DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    /// <summary>
    /// Builds a culture that keeps bg-BG names but forces "." as every decimal and date separator,
    /// with day-first dates and 24-hour times, so numbers and dates format the same way throughout.
    /// </summary>
    public static CultureInfo GetDefaultCultureInfo()
    {
        CultureInfo myCIintl = new CultureInfo("bg-BG");

        myCIintl.NumberFormat.CurrencyDecimalSeparator = ".";
        myCIintl.NumberFormat.NumberDecimalSeparator = ".";
        myCIintl.NumberFormat.PercentDecimalSeparator = ".";

        myCIintl.DateTimeFormat.DateSeparator = ".";
        myCIintl.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        myCIintl.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return myCIintl;
    }

    /// <summary>
    /// Each row of dt copies all of its columns, p1 to pN, into a new row of the table of the same
    /// name in dsDestination, which must already exist with those columns.
    /// </summary>
    public static void FillGenericReportParams(ref DataTable dt, ref DataSet dsDestination)
    {
        DataRow dr;
        long i = 0;


        foreach (DataRow drs in dt.Rows)
        {
            i++;
            dr = dsDestination.Tables[dt.TableName].NewRow();
            foreach (DataColumn dc in dt.Columns)
                dr[dc.ColumnName] = drs[dc];

            dsDestination.Tables[dt.TableName].Rows.Add(dr);
        }

    }

    /// <summary>
    /// Throws when there is no report object or when no file appears after export. Any failure is
    /// rethrown as a plain Exception that keeps only the message.
    /// </summary>
    public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport,
                                                    string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
    {

        try
        {
            if (objReport != null)
            {
                objReport.ExportToDisk(ExportFormat, strFileName);
            }
            else
            {
                throw (new FileNotFoundException("No report to export"));
            }

            if (!File.Exists(strFileName))
            {
                throw (new FileNotFoundException("No report has been exported"));
            }


        }
        catch (Exception ex)
        {
            throw (new Exception(ex.Message));
        }


    }




}

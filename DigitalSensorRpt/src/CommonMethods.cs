using System;
using System.Globalization;
using System.Data;
using System.IO;
using System.Resources;
using STmodConstants;
using DataAnalysatorTestN;


using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        DigitalSensorRpt.rptDigitalSensor objReport = new DigitalSensorRpt.rptDigitalSensor();
        DataSet dsReport = new DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    public static CultureInfo GetDefaultCultureInfo()
    {
        // Starts from bg-BG and overrides its separators, so dates print as 05.03.2024 and times
        // as 14:07:09 with 24-hour clock.
        CultureInfo cI = new CultureInfo("bg-BG");

        cI.NumberFormat.CurrencyDecimalSeparator = ".";
        cI.NumberFormat.NumberDecimalSeparator = ".";
        cI.NumberFormat.PercentDecimalSeparator = ".";

        cI.DateTimeFormat.DateSeparator = ".";
        
        cI.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        cI.DateTimeFormat.ShortTimePattern = "HH:mm:ss";

        return cI;
    }
    //Fill the report param dataset with dt datatable
    public static void FillGenericReportParams( ref DataTable dt, ref DataSet dsDestination )
    {
        
        DataRow dr;
        //the report paramters are p1..pn
        long lCounter = 0;
        // Each source row copies all of its columns, p1 to pN, into a new row; the destination
        // needs a table with dt's name and those columns.
        foreach ( DataRow drSource in dt.Rows )
        {
            lCounter += 1;

            dr = dsDestination.Tables[dt.TableName].NewRow();

            foreach (DataColumn dc in dt.Columns)
                dr[dc.ColumnName] = drSource[dc];
            dsDestination.Tables[dt.TableName].Rows.Add(dr);

        }



    }



    public static void ExportReport( ref ReportClass objReport , string strFileName, ICOMExportFormatType ExportFormat )
    {
        try
        {
            if ( objReport != null )
            {
                objReport.ExportToDisk(ExportFormat, strFileName);
            }
            else
            {
                throw new FileNotFoundException("No report to export");
            }

            // Verifies that the file really exists after ExportToDisk, because a silent export
            // failure would otherwise go unnoticed.
            if (!File.Exists(strFileName))
            {
                throw new FileNotFoundException("No report has been exported");
            }

        }
        catch (Exception err)
        {
            // The specific exception types thrown above are flattened into a plain Exception with
            // the same message.
            throw new Exception( err.Message );
        }

    }


}

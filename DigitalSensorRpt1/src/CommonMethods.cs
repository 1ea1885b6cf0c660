using System;
using System.Data;
using System.IO;

public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static CrystalDecisions.CrystalReports.Engine.ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        CrystalDecisions.CrystalReports.Engine.ReportClass objReport = new CrystalDecisions.CrystalReports.Engine.ReportClass() { ResourceName = "rptDigitalSensor.rpt" };
        DataSet dsReport = new DataSet();
        dsReport.Locale = GetDefaultCultureInfo();
        dsReport.ReadXml(strRptPath);
        STmodConstants.ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        STmodConstants.ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
        return objReport;
    }

    public static System.Globalization.CultureInfo GetDefaultCultureInfo()
    {
        System.Globalization.CultureInfo myCI = new System.Globalization.CultureInfo("bg-BG");
        // Dots replace the bg-BG separators so parsed and printed numbers and dates use "."
        // throughout.
        myCI.NumberFormat.CurrencyDecimalSeparator = ".";
        myCI.NumberFormat.NumberDecimalSeparator = ".";
        myCI.NumberFormat.PercentDecimalSeparator = ".";
        myCI.DateTimeFormat.DateSeparator = ".";
        myCI.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
        myCI.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
        return myCI;
    }

    #region Бизнес Методи/Функции

    /// <summary>
    /// Fills the report params.
    /// </summary>
    /// <param name="dt">The dt.</param>
    /// <param name="dsDestination">The ds destination.</param>
    public static void FillGenericReportParams(ref DataTable dt,
                                              ref DataSet dsDestination)
    {
        DataRow dr;
        UInt32 iCount = 0;

        foreach (DataRow dataRow in dt.Rows)
        {
            #region dataRow
            iCount++;
            dr = dsDestination.Tables[dt.TableName].NewRow();
            #region Define Fields

            // Each source row copies all of its columns into its own new destination row. The
            // destination needs a table with the same name and columns.
            foreach (DataColumn dataColumn in dt.Columns)
            {
                dr[dataColumn.ColumnName] = dataRow[dataColumn];
            }

            #endregion

            dsDestination.Tables[dt.TableName].Rows.Add(dr);
            #endregion dataRow
        }
    }

    /// <summary>
    /// Exports the report.
    /// </summary>
    /// <param name="objReport">The obj report.</param>
    /// <param name="strFileName">Name of the STR file.</param>
    /// <param name="ExportFormat">The export format.</param>
    internal static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport,
                                      string strFileName,
                                      STmodConstants.ICOMExportFormatType ExportFormat)
    {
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

            // Checked after export so that a call that returns without writing the file still
            // fails.
            if (!File.Exists(strFileName))
            {
                throw new FileNotFoundException("No report has been exported");
            }

        }
        catch (Exception ex)
        {
            // Only the message is carried over, so the original exception type, stack trace and
            // inner exception are lost to callers.
            throw new Exception(ex.Message);
        }

    }
    #endregion
}

/*
 * Helpers for the mileage-per-line report: a culture for number and date formatting, loading the
 * report layout and filling it from an XML data set, and exporting a loaded report to disk.
 * STReportManager calls LoadReport, then ExportReport on the same ReportClass.
 */
using System;
using System.IO;
using System.Data;
using System.Globalization;

using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.ReportSource;

using STmodConstants;
using STReportIntrfc;

namespace MileageBusPerLineRpt
{
	/// <summary>
	/// Summary description for CommonMethods.
	/// </summary>
	public class CommonMethods
	{
        public static CultureInfo GetDefaultCultureInfo()
        {
            // A period replaces the culture's own decimal separators for currency, plain numbers
            // and percentages, so 3.75 is formatted and parsed as "3.75".
            CultureInfo ci = new CultureInfo("bg-BG");
            ci.NumberFormat.CurrencyDecimalSeparator    = ".";
            ci.NumberFormat.NumberDecimalSeparator      = ".";
            ci.NumberFormat.PercentDecimalSeparator     = ".";

            ci.DateTimeFormat.DateSeparator         = ".";
            ci.DateTimeFormat.ShortDatePattern = "dd.MM.yyyy";
            ci.DateTimeFormat.ShortTimePattern      = "HH:mm:ss";

            return ci;
        }
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            ReportClass objReport = new ReportClass() { ResourceName = "rptMileageBusPerLine.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
            // ReadXml throws if the file is missing or malformed; nothing here catches it, so the
            // exception reaches the caller.
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        public static void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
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

                // The export call can return without writing anything; this existence check turns
                // that case into an error.
                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");
                }
            }
            catch (System.Exception ex)
            {
                // Every failure, including the two FileNotFoundExceptions above, leaves as a plain
                // Exception carrying only the original message.
                throw new Exception(ex.Message);
            }
        }
        class ReportInfoCommon
        {
            public double dKilometers;  
        }

        /// <summary>
        /// Orders rows by the text of their device column using string.CompareTo, returning 1, -1
        /// or 0; "B12" against "A7" gives 1. Any exception, such as a missing column, makes the
        /// rows count as equal.
        /// </summary>
        static int CompareDataRows(DataRow x, DataRow y)
        {
            try
            {
                String sDevice1 = (string)x["device"].ToString();
                String sDevice2 = (string)y["device"].ToString();

                if (sDevice1.CompareTo(sDevice2) > 0)
                {
                    return 1;
                }
                else if (sDevice1.CompareTo(sDevice2) < 0)
                {
                    return -1;
                }
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}

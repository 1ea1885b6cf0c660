/*
 * Turns a saved report XML file into a filled Crystal report and writes that report to disk in a
 * chosen format; the report LoadReport returns is the one ExportReport later receives.
 */
using System;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;


namespace DistancePerDayRpt
{
    internal partial class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            rptDistancePerDay objReport = new rptDistancePerDay();
            DataSet dsReport = new DataSet();
            // The XML written by ReportMethods becomes the dataset's tables. Signatures are added
            // and the data bound before translation runs.
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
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
                {
                    throw new FileNotFoundException("No report to export");
                }

                // A normal return from ExportToDisk is not taken as success: the target file must
                // also exist afterwards.
                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");
                }
            }
            catch (Exception oEx)
            {
                throw new Exception(oEx.Message);
            }
        }
    }
}

/*
 * Loads the three-alerts summary Crystal Reports template, fills it with the XML data written for
 * the report, and exports the result to disk. LoadReport reads the XML into a DataSet, passes it
 * to ReportHelper for signatures, sets it as the data source, then translates the report into the
 * current language. ExportReport writes an already loaded report and checks that the output file
 * exists.
 */
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;
using STReportIntrfc;
using DataAnalysatorTestN;
using System.IO;

namespace ThreeAlertsSummaryRpt
{
    /// <summary>
    /// Summary description for CommonMethods.
    /// </summary>
    class CommonMethods
    {
        #region Functions

        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            // The template is picked by resource name; strRptPath is only the XML data file.
            ReportClass objReport = new ReportClass() { ResourceName = "rptThreeAlertsSummary.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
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
                if (objReport == null)
                {
                    throw new FileNotFoundException("No report to export");
                }
                objReport.ExportToDisk(ExportFormat, strFileName);
                // ExportToDisk returning without an error is not taken as success; a missing
                // output file is raised as a file-not-found error.
                if (!File.Exists(strFileName))
                {
                    throw new FileNotFoundException("No report has been exported");

                }
            }
            catch (Exception e)
            {
                // Every failure, including both file-not-found cases, reaches the caller as a
                // plain Exception carrying only the original message.
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}

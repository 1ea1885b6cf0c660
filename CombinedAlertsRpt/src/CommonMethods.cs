/*
 * Builds the combined alerts report from an XML data file and exports it to disk. LoadReport reads
 * the XML into a DataSet, binds it to the report, then translates the report into the language
 * held in CURRENT_LANGUAGE, so that value must be set first. ExportReport writes an already loaded
 * report in the requested format.
 */
using System;
using STReportIntrfc;
using System.Data.SqlTypes;
using RentaTro;

using System.IO;
using System.Windows;
using CrystalDecisions.Shared;
using CrystalDecisions;
using CrystalDecisions.ReportSource;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

namespace CombinedAlertsRpt
{
    internal class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            rptCombinedAlerts objReport = new rptCombinedAlerts();
            System.Data.DataSet dsReport = new System.Data.DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            // Translation runs after the data is bound, on the fully prepared report.
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        //For Exporting the report to doc or pdf
        public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                if (objReport != null)
                {
                    ((CrystalDecisions.CrystalReports.Engine.ReportDocument)objReport).ExportToDisk(ExportFormat, strFileName);
                }
                else
                {
                    throw (new FileNotFoundException("No report to export"));
                }
                // Confirms the export actually produced a file at the given path.
                if (!File.Exists(strFileName))
                {
                    throw (new FileNotFoundException("No report has been exported"));
                }
            }
            catch (Exception tempException)
            {
                // Every failure, including both checks above, reaches the caller as a plain
                // Exception with only the original message.
                throw (new Exception(tempException.Message));
            }
        }
	}
}

/*
 * Builds the stop-stay Crystal report from the XML file written by ReportMethods and exports a
 * loaded report to disk. LoadReport reads that XML into a DataSet, adds signatures, binds the data
 * and translates the report into the current language. ExportReport writes the result in the
 * chosen format and checks that the file appeared. TotalLineData is a private holder of three
 * counters and one distance, all starting at zero.
 */
using System;
using DataAnalysatorTestN;
using RentaTro;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

namespace BusStopStayRpt
{
    public class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            // ResourceName picks the embedded report layout; the DataSet is filled from the XML
            // before signatures are added or the data source is set.
            ReportClass objReport = new ReportClass() { ResourceName = "rptBusStopStay.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
            dsReport.ReadXml(strRptPath);
            STmodConstants.ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            // Translation reads modConstants.CURRENT_LANGUAGE, so that static field must be set
            // before this call.
            STmodConstants.ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        /// <summary>
        /// Base function for report exporting
        /// </summary>
        /// <param name="objReport"></param>
        /// <param name="strFileName"></param>
        /// <param name="ExportFormat"></param>
        public static void ExportReport(ref ReportClass objReport, string strFileName, STmodConstants.ICOMExportFormatType ExportFormat)
        {
            try
            {
                // A null report is reported as FileNotFoundException rather than a null reference,
                // and line below checks the exported file really exists.
                if (objReport != null)
                    objReport.ExportToDisk(ExportFormat, strFileName);
                else
                    throw new FileNotFoundException("No report to export");

                if(!File.Exists(strFileName))
                    throw new FileNotFoundException("No report has been exported");
            }
            catch (Exception ex)
            {
                // Every exception, including the two thrown above, reaches the caller as a plain
                // Exception with only the original message, so callers cannot catch it by its
                // original type.
                throw new Exception(ex.Message);
            }
        }
        #region Nested type: TotalLineData

        /// <summary>
        /// Counters for done, missed and partly done items plus a distance total, each zero after
        /// construction.
        /// </summary>
        private class TotalLineData
        {
            #region Constructors (1)

            public TotalLineData()
            {
                nDone = 0;
                nMissed = 0;
                nPartlyDone = 0;
                dDistance = 0;
            }

            #endregion Constructors
            #region Fields (4)

            public double dDistance;
            public int nDone;
            public int nMissed;
            public int nPartlyDone;

            #endregion Fields
        }

        #endregion
    }
}

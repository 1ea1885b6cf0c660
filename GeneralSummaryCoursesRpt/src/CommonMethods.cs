#region

using System;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

#endregion

namespace GeneralSummaryCoursesRpt
{
    public class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            ReportClass objReport = new ReportClass() { ResourceName = "rptGeneralSummaryCourses.rpt" };
            DataSet dsReport = new DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

        /// <summary>
        /// Export Report to file with name and format
        /// </summary>
        /// <param name="objReport">Report handle</param>
        /// <param name="strFileName">Exported file name</param>
        /// <param name="ExportFormat">File format</param>
        public static void ExportReport(ref ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
        {
            try
            {
                // A null report surfaces as FileNotFoundException, then rewrapped below like any
                // other failure.
                if (objReport == null)
                {
                    throw new FileNotFoundException("No report to export");
                }
                objReport.ExportToDisk(ExportFormat, strFileName);

                // ExportToDisk returning without error is not taken as success; the file must
                // exist afterwards.
                if (!File.Exists(strFileName)) throw new FileNotFoundException("No report has been exported");
            }
            catch (Exception e)
            {
                // Rewrapping keeps only the message; the original exception type and stack trace
                // are lost.
                throw new Exception(e.Message);
            }
        }

        private class TotalDeviceInfo
        {
            // The transporter name & car number
            public string strRegNum = "";
            public string strTransporter = "";
            public string strCarNumber = "";

            // Num of courses information 
            public int nDoneCourses;
            public int nMissedCourses;
            public int nPartCourses;
            public double dDistance;
        }

        /// <summary>
        /// Compares two rows by date, then by registration number
        /// </summary>
        /// <param name="x">First row</param>
        /// <param name="y">Second row</param>
        /// <returns>1, -1 or 0 by the order of the rows</returns>
        private static int CompareDataRows(DataRow x, DataRow y)
        {
            try
            {
                // Dates go through their string form, so parsing follows the current culture's
                // date format.
                DateTime dtDate1 = DateTime.Parse(x["dt_date"].ToString());
                DateTime dtDate2 = DateTime.Parse(y["dt_date"].ToString());

                if (dtDate1 > dtDate2) return 1;
                if (dtDate1 < dtDate2) return -1;

                string strNChar1 = x["reg_num"].ToString();
                string strNChar2 = y["reg_num"].ToString();

                // String.CompareTo is culture-sensitive, so order can differ from an ordinal
                // comparison.
                if (strNChar1.CompareTo(strNChar2) > 0) return 1;
                if (strNChar1.CompareTo(strNChar2) < 0) return -1;
            }
            catch (Exception)
            {
            }
            return 0;
        }
    }
}

using System;

using STmodConstants;

namespace MileagePerBus2Rpt
{
    public class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after
        /// the copyright line.
        /// </summary>
        public static CrystalDecisions.CrystalReports.Engine.ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            CrystalDecisions.CrystalReports.Engine.ReportClass objReport = new CrystalDecisions.CrystalReports.Engine.ReportClass() { ResourceName = "rptMileagePerBus2.rpt" };
            System.Data.DataSet dsReport = new System.Data.DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }

       public static  void ExportReport(ref CrystalDecisions.CrystalReports.Engine.ReportClass objReport, string strFileName, ICOMExportFormatType ExportFormat)
        {

            //1. Exporting the report to the path of file created
            //2. Checking whether the task has been done or not

            try
            {
                if (objReport != null)
                {
                    objReport.ExportToDisk(ExportFormat, strFileName);
                }
                else
                {
                    throw new System.IO.FileNotFoundException("No report to export");
                }

                // ExportToDisk returning does not prove that a file was written, so a missing file
                // is reported as an error.
                if (System.IO.File.Exists(strFileName) == false)
                {
                    throw new System.IO.FileNotFoundException("No report has been exported");
                }



            }
            catch (Exception e)
            {
                // Callers always receive a plain Exception that holds only the original message.
                throw new Exception(e.Message);
            }
        }
    }
}

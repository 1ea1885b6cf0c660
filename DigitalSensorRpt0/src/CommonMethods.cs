/*
 * Loads the digital sensor report from the XML data file that the builder saved, and writes it to
 * disk. LoadReport reads the file into a DataSet, adds signatures, binds the data and then
 * translates the layout. ExportReport writes the file and then confirms that it exists.
 */
using System;
using System.Data;
using System.IO;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

public class CommonMethods
{
    /// <summary>
    /// The report filled with the data of the builder's XML file; the footer text goes after the
    /// copyright line.
    /// </summary>
    public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
    {
        ReportClass objReport = new ReportClass() { ResourceName = "rptDigitalSensor.rpt" };
        DataSet dsReport = new DataSet();
        dsReport.ReadXml(strRptPath);
        ReportHelper.AddSignatures(objReport, dsReport);
        objReport.SetDataSource(dsReport);
        // The language comes from the shared modConstants value that the host sets.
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

            // This check also catches an export call that returns without creating the file.
            if (!File.Exists(strFileName))
            {
                throw new FileNotFoundException("No report has been exported");
            }
        }
        catch (Exception err)
        {
            // Every failure, including the two above, reaches the caller as a plain Exception that
            // keeps only the message.
            throw new Exception(err.Message);
        }
    }
}

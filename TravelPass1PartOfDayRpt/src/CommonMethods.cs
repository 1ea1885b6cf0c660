using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using STmodConstants;

namespace STReportsCommon
{
    /// <summary>
    /// The rest of the travel passes' common methods (STReportsCommon holds ExportReport).
    /// </summary>
    public partial class CommonMethods
    {
        /// <summary>
        /// The report filled with the data of the builder's XML file; the footer text goes after the
        /// copyright line.
        /// </summary>
        public static ReportClass LoadReport(string strRptPath, string strReportsEngineVersion)
        {
            ReportClass objReport = new ReportClass() { ResourceName = "rptTravelPass1PartOfDay.rpt" };
            DataSet dsReport = new DataSet();
            dsReport.ReadXml(strRptPath);
            ReportHelper.AddSignatures(objReport, dsReport);
            objReport.SetDataSource(dsReport);
            ReportHelper.TranslateReport(objReport, TravelPass1PartOfDayRpt.modConstants.CURRENT_LANGUAGE, strReportsEngineVersion);
            return objReport;
        }
    }
}

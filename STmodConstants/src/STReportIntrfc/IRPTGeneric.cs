using System;
using System.Collections;
using STmodConstants;

namespace STReportIntrfc
{
    /// <summary>
    /// What the program asks of every report plug-in: Reports/&lt;Name&gt;.dll holds
    /// &lt;Name&gt;.STReportManager, loaded by name and driven through these members.
    /// </summary>
    public interface IRPTGeneric
    {
        string ReportKey { get; }
        string ReportName { get; }
        string ReportGeneretationDir { get; set; }
        string Language { get; set; }
        DateTime DateFrom { get; set; }
        DateTime DateTo { get; set; }
        string ReportNameStamp { get; set; }
        object DevicesToReport { get; set; }
        Hashtable ReportFiles { get; }
        CrystalDecisions.CrystalReports.Engine.ReportClass Report { get; }
        object FilterOptions { get; set; }
        string HelpPage { get; }

        /// <summary>
        /// RPTDataLoader holds the DataAnalysatorTestN.ReportDataLoader the report reads from.
        /// </summary>
        void MakeReportFiles(ref object RPTDataLoader);
        void LoadReport(string strRptPath, string strReportsEngineVersion);
        void ExportReport(string strRptPath, string strFileName, ICOMExportFormatType ExportFormat);
        void ExportReport(Hashtable ReportsToExport);
        void DeleteReport(string strRptPath);
        void DeleteReport(Hashtable ReportsToDelete);
    }
}

/*
 * Forwards a line details status report request to the shared public transport report routine. It
 * adds this report's fixed key and the current report folder and language, both read from
 * modConstants at call time.
 */
namespace LineDetailsStatus2Rpt
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using STmodConstants;
    using RentaTro;
    using DataAnalysatorTestN;

    internal enum eStatus
    {
        eAllStatuses,
        eManualStatuses,
        eManualStatusesByOperatorFault,
        ePartialAndNonFinished,
        ePartialAndNonFinishedWihoutGuilt
    }

    public class ReportMethods
    {
        /// <summary>
        /// ReportFiles and objReportLoader are passed by ref, so anything the helper assigns to
        /// them reaches the caller; STReportManager.MakeReportFiles relies on this to fill
        /// m_ReportFiles.
        /// </summary>
        internal static void Create_Line_Details_Status_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, Object DeviceToReport, ref Hashtable ReportFiles, ref ReportDataLoader objReportLoader, object objTagReport, List<int> listLines, int nDeviceId, int nOwnerID, bool autosave, string exportPath)
        {
            ReportHelper.PublicTransportReportMethod(strNameStamp, dtDateFrom, dtDateTo, DeviceToReport, ref ReportFiles, ref objReportLoader, objTagReport, listLines, "LineDetailsStatus2Rpt", modConstants.RPT_FOLDER, modConstants.CURRENT_LANGUAGE, nDeviceId, nOwnerID, autosave, exportPath);
        }
    }

	
}

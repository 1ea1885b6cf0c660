/*
 * Forwards a request for the per-line mileage report to ReportHelper.PublicTransportReportMethod,
 * adding this report's key, folder and current language from modConstants. ReportFiles and
 * objReportLoader go by reference, so if the helper replaces either, the caller sees it.
 */
using System;
using System.Collections.Generic;

using STmodConstants;
using DataAnalysatorTestN;

namespace MileagePerBus2Rpt
{
    public class ReportMethods
    {
        //Report creation per Line with or without device Id
        internal static void Create_Mileage_Bus_Per_Line_Report(string strNameStamp, DateTime dtDateFrom, DateTime dtDateTo, object DeviceToReport, ref System.Collections.Hashtable ReportFiles, ref ReportDataLoader objReportLoader, object objTagReport, System.Collections.Generic.List<int> listLines, int nDeviceId, int nOwnerID, bool autosave, string exportPath)
        {
            // RPT_FOLDER and CURRENT_LANGUAGE are static fields read at the moment of the call, so
            // they stay null if nothing has assigned them yet.
            ReportHelper.PublicTransportReportMethod(strNameStamp,
                                                     dtDateFrom, dtDateTo,
                                                     DeviceToReport, ref ReportFiles, ref objReportLoader, objTagReport,
                                                     listLines,
                                                     modConstants.RPT_KEY, modConstants.RPT_FOLDER, modConstants.CURRENT_LANGUAGE,
                                                     nDeviceId, nOwnerID, autosave, exportPath);                                                  
        }
    }
}

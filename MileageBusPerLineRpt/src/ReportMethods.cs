/*
 * Starts building the mileage-per-line report files by forwarding the request to
 * ReportHelper.PublicTransportReportMethod, adding this report's key, output folder and current
 * language from modConstants.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Collections.Generic;
using System.Collections;

using STReportIntrfc;
using STmodConstants;

namespace MileageBusPerLineRpt
{
	/// <summary>
	/// Summary description for ReportMethods.
	/// </summary>
	public class ReportMethods
	{
        internal static void Create_Mileage_Bus_Per_Line_Report(
			string strNameStamp, 
			DateTime dtDateFrom, 
			DateTime dtDateTo, 
			Object DeviceToReport,
			ref Hashtable ReportFiles,
            ref DataAnalysatorTestN.ReportDataLoader objReportLoader, 
            Object objTagReport,
            List<int> listLines,
            int nDeviceId,
            int nOwnerID,
            bool autosave,
            string exportPath)
		{
            // ReportFiles and the loader are passed by ref, so whatever the helper assigns to them
            // is what the caller's variables hold afterwards; RPT_FOLDER and CURRENT_LANGUAGE are
            // read at call time and must be set before this call.
            ReportHelper.PublicTransportReportMethod(strNameStamp,
                                        dtDateFrom,
                                        dtDateTo,
                                        DeviceToReport,
                                        ref ReportFiles,
                                        ref objReportLoader,
                                        objTagReport,
                                        listLines,
                                        modConstants.RPT_KEY,
                                        modConstants.RPT_FOLDER,
                                        modConstants.CURRENT_LANGUAGE,
                                        nDeviceId,
                                        nOwnerID,
                                        autosave,
                                        exportPath);
		}
    }
}

/*
 * Hands the courses report request to the shared public transport helper, together with this
 * report's key, folder and current language from modConstants.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using STmodConstants;

#endregion

namespace GeneralSummaryCoursesPerLineRpt
{
    public class ReportMethods
    {
        /// <summary>
        /// The courses of the chosen lines in this report's file (its key), with the period's resplit tag.
        /// </summary>
        internal static void Create_General_Summary_Courses_Report(string strNameStamp, DateTime dtDateFrom,
            DateTime dtDateTo, Object DeviceToReport, ref Hashtable ReportFiles,
            ref DataAnalysatorTestN.ReportDataLoader objReportLoader, Object objTagReport, List<int> listLines,
            int nDeviceId, int nOwnerID, bool autosave, string exportPath)
        {
            // The objTagReport argument is not passed on; the helper always gets a boxed 1 as its
            // tag.
            ReportHelper.PublicTransportReportMethod(strNameStamp, dtDateFrom, dtDateTo, DeviceToReport, ref ReportFiles,
                ref objReportLoader, (object) 1, listLines, modConstants.RPT_KEY, modConstants.RPT_FOLDER,
                modConstants.CURRENT_LANGUAGE, nDeviceId, nOwnerID, autosave, exportPath);
        }
    }
}

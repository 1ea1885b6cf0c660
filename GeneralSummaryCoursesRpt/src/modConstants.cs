/*
 * Holds this report's fixed key, caption, resource names and help page, plus language and folder
 * values assigned at runtime.
 */
#region

using STmodConstants;
using STReportIntrfc;
using RentaTro;

#endregion

namespace GeneralSummaryCoursesRpt
{
    public class modConstants
    {
        // General Summary Courses report constants
        public const string RPT_KEY = "GeneralSummaryCoursesRpt";

        public const string RPT_CAPTION = "rptGeneralSummaryCourses_tranCaption";

        public const string COMMON_RESOURCE = "Common";

        public const string REPORT_RESOURCE = "Report";

        public const string RPT_HELP_PAGE = "mainscreen.htm";

        // Current language
        public static string CURRENT_LANGUAGE; //Load runtime

        /// <summary>
        /// Stays null until assigned; ReportMethods passes it on as the report folder.
        /// </summary>
        public static string RPT_FOLDER;
    }
}

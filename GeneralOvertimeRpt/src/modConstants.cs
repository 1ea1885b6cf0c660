/*
 * Holds the report's fixed key, caption, resource names and strings, plus two settable statics:
 * the current language and the output folder.
 */
namespace GeneralOvertimeRpt
{
    internal class modConstants
    {
        public const string RPT_KEY = "GeneralOvertimeRpt";
        public const string RPT_CAPTION = "rptGeneralOvertime_tranCaption";

        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

        public const string RPT_YES = "yes";
        public const string RPT_NO = "no";

        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

        public const string RPT_HELP_PAGE = "commonreport.htm";

        public static string CURRENT_LANGUAGE;

        /// <summary>
        /// The file name is appended directly, so the folder must end with a path separator.
        /// </summary>
        public static string RPT_FOLDER;
    }
}

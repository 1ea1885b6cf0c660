/*
 * Gathers the report's fixed string names in one place: its key and caption, resource names, the
 * prefix for translatable controls, range and validity labels, and the help page.
 */
namespace AutoparkDoneEventsRpt
{
    class modConstants
    {
        public const string RPT_KEY = "AutoparkDoneEventsRpt";
        public const string RPT_CAPTION = "rptAutoparkDoneЕvents_tranCaption";

        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

        public const string RPT_FROM = "From";
        public const string RPT_TO = "To";
        public const string RPT_OVER = "Over";
        public const string RPT_BELOW = "Below";
        public const string RPT_INVALID = "Invalid";
        public const string RPT_HELP_PAGE = "mainscreen.htm";

        /// <summary>
        /// These two static fields have no initializer, so they stay null until other code assigns
        /// them.
        /// </summary>
        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}

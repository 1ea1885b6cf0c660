/*
 * Holds the report key, the caption resource key, resource names and translatable words, and the
 * help page. It also holds two static values, language and output folder, that STReportManager's
 * properties read and write.
 */
namespace AutoparkCurrentEventsRpt
{
    class modConstants
    {
        //report specific constants
        public const string RPT_KEY = "AutoparkCurrentEventsRpt";
        public const string RPT_CAPTION = "rptAutoparkCurrentЕvents_tranCaption";
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

        //translatable constants
        public const string RPT_FROM = "From";
        public const string RPT_TO = "To";
        public const string RPT_OVER = "Over";
        public const string RPT_BELOW = "Below";
        public const string RPT_INVALID = "Invalid";

        //help
        public const string RPT_HELP_PAGE = "mainscreen.htm";

        /// <summary>
        /// Stays null until the calling code assigns it, and ReportName passes it unchanged to the
        /// resource lookup.
        /// </summary>
        public static string CURRENT_LANGUAGE;//will be assigned from the calling code
        public static string RPT_FOLDER;
    }
}

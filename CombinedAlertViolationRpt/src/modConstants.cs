namespace CombinedAlertViolationRpt
{
    public class modConstants
    {
        /// <summary>
        /// Base of the report file name and the report's key.
        /// </summary>
        public const string RPT_KEY = "CombinedAlertViolationRpt";                          // the unique key of the report

        public const string RPT_CAPTION = "rptCombinedAlertViolation_tranCaption";             // translated caption of the report

        public const string COMMON_RESOURCE = "Common";                                     // "commonly used" resource file

        public const string REPORT_RESOURCE = "Report";                                     // common name of report resource file

        /// <summary>
        /// Controls are translated only when their names begin with this prefix.
        /// </summary>
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";                          // the prefix the name of the controls should start with to be translatable (if any)

        public const string RPT_HELP_PAGE = "combinedalertvioalationreport.htm";               // the name of the help page for the report

        /// <summary>
        /// Must be set before building the report; it selects the language the alert names are
        /// loaded in.
        /// </summary>
        public static string CURRENT_LANGUAGE;                                              // contains the currently selected culture

        /// <summary>
        /// Prepended to the file name as is, so it has to end with a path separator.
        /// </summary>
        public static string RPT_FOLDER;                                                    // the path to the current reporting folder
    }
}

/*
 * Keeps the report's fixed key, caption key and help page name, plus two static strings that stay
 * null until some code assigns them.
 */
namespace NotDoneCoursesByBusRpt
{
    public class modConstants
    {
        #region constants
        public const string RPT_KEY = "NotDoneCoursesByBusRpt";
        public const string RPT_CAPTION = "rptNotDoneCoursesByBus_tranCaption";
        public const string RPT_HELP_PAGE = "mainscreen.htm";
        #endregion

        #region Public Variables
        public static string CURRENT_LANGUAGE;

        public static string RPT_FOLDER;
        #endregion
    }
}

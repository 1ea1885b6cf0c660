/*
 * Holds this report's fixed key, caption and resource names, and the language and folder that are
 * set at run time.
 */
namespace MileagePerBus2Rpt
{
    public class modConstants
    {
        public const string RPT_KEY = "MileagePerBus2Rpt";
        public const string RPT_CAPTION = "rptMileagePerBus2_tranCaption";
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";
        public const string RPT_HELP_PAGE = "mainscreen.htm";

        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}

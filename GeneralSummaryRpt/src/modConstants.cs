/*
 * Fixed report key and resource names, plus two static settings, CURRENT_LANGUAGE and RPT_FOLDER,
 * shared through STReportManager's Language and ReportGeneretationDir setters.
 */
using STmodConstants;

internal class modConstants
{
    public const string RPT_KEY = "GeneralSummaryRpt";
    public const string RPT_CAPTION = "rptGeneralSummary_tranCaption";
    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;

    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";

    public const string RPT_YES = "yes";
    public const string RPT_NO = "no";
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_HELP_PAGE = "commonreport.htm";

}

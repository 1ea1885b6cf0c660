/// <summary>
/// Summary description for modConstants.
/// </summary>
class modConstants
{
    public const string RPT_KEY = "EngineWorkHoursRpt";
    public const string RPT_CAPTION = "rptEngineWorkHours_tranCaption";

    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_HELP_PAGE = "motohoursreport.htm";


    /// <summary>
    /// Static, so every STReportManager instance shares it through its Language and
    /// ReportGeneretationDir setters.
    /// </summary>
    public static string CURRENT_LANGUAGE;
    /// <summary>
    /// File names are appended to it directly, with no separator added.
    /// </summary>
    public static string RPT_FOLDER;
}

/// <summary>
/// Key, caption and help page of the report; CURRENT_LANGUAGE and RPT_FOLDER are set by the host and shared by every
/// instance (RPT_FOLDER must end with a path separator).
/// </summary>
internal class modConstants
{
    public const string RPT_KEY = "ReFuelRpt";
    public const string RPT_CAPTION = "rptReFuel_tranCaption";
    public const string RPT_HELP_PAGE = "mainscreen.htm";

    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;
}

using DigitalSensorRpt1;

class modConstants
{
    // Report unique key !!!
    public  const string RPT_KEY = "DigitalSensorRpt1";

    /// <summary>
    /// Resource key, not display text; ReportName looks it up in CURRENT_LANGUAGE at each read.
    /// </summary>
    public const string RPT_CAPTION = "rptDigitalSensor1_tranCaption";

    // Digital sensor states constants
    public const string ALL_STATE = "All";
    /// <summary>
    /// State filter values are compared as strings, so "1"/"0" must match the stored sensor state
    /// text.
    /// </summary>
    public const string ON_STATE = "1";
    public const string OFF_STATE = "0";
    
    // Resources Folder
    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";

    // Used by the Help Manager
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_HELP_PAGE = "digitalsensorreport1.htm";

    /// <summary>
    /// Static, so every manager instance shares one language and one output folder; the last setter
    /// wins.
    /// </summary>
    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;
}

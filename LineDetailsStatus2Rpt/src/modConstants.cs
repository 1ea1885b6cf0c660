namespace LineDetailsStatus2Rpt
{
    /// <summary>
    /// The report's settings for the run: the language and the folder of the report files, set by the host through
    /// the manager; the registry key of the settings form.
    /// </summary>
    public class modConstants
    {
        public const string RPT_KEY = "LineDetailsStatus2Rpt";
        public const string RPT_CAPTION = "rptLineDetailsStatus2_tranCaption";
        public const string RPT_HELP_PAGE = "mainscreen.htm";
        public const string RPT_SETTINGS_KEY = "Software\\NorvoRo\\Settings\\Reports\\LineDetailsStatus2";

        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}

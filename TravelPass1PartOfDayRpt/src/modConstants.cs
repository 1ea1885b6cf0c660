namespace TravelPass1PartOfDayRpt
{
    /// <summary>
    /// Key of the report (the prefix of its XML file); CURRENT_LANGUAGE and RPT_FOLDER are set by the host and
    /// shared by every instance (RPT_FOLDER must end with a path separator).
    /// </summary>
    internal class modConstants
    {
        public const string RPT_KEY = "TravelPass1PartOfDayRpt";

        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;
    }
}

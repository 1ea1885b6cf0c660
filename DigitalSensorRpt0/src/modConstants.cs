/// <summary>
/// Key of the report (the prefix of its data files) and the language and folder the host sets; shared by every
/// instance.
/// </summary>
internal class modConstants
{
    public const string RPT_KEY = "DigitalSensorRpt0";

    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;
}

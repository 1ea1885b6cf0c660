/// <summary>
/// Holds the report's fixed key, caption resource, resource file names, help page and combobox
/// state values, plus CURRENT_LANGUAGE and RPT_FOLDER, static fields that STReportManager reads and
/// writes and that every instance shares.
/// </summary>
internal class modConstants
{
    public const string RPT_KEY = "DigitalSensorRpt";
    public const string RPT_CAPTION = "rptDigitalSensor_tranCaption";
    
    //Combobox constants
    public const string ALL_STATE = "All";
    public const string ON_STATE = "1";
    public const string OFF_STATE = "0"; 
  
    //ResourceFiles
    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";

    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

    public const string RPT_HELP_PAGE = "digitalsensorreport.htm"; 

    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;
}

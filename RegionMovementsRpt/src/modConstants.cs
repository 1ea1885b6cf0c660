/// <summary>
/// Holds fixed identifiers for the report key, resource names, control prefix, no-data text and
/// help page. Two mutable static fields, language and output folder, are shared across the process
/// and null until set.
/// </summary>
class modConstants
{
    #region Constants
    public const string RPT_KEY = "RegionMovementsRpt";
    public const string RPT_CAPTION = "rptRegionMovements_tranCaption";
    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_NO_DATA = "NoDataOfRegionMovement";
    public const string RPT_HELP_PAGE = "regionmovementreport.htm";
    #endregion
    
    #region Variables
    public static string CURRENT_LANGUAGE = null;
    public static string RPT_FOLDER = null;
    #endregion
}

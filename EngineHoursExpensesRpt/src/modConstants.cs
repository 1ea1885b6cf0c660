/*
 * Holds the report key, resource names, the resource keys used for range labels, and two static
 * settings ReportMethods reads for language and output folder.
 */
using System;

class modConstants
{
    // Report keys
    public const String RPT_KEY = "EngineHoursExpensesRpt";
    public const String RPT_CAPTION = "rptEngineHoursExpenses_tranCaption";

    // Resource files info
    public const String COMMON_RESOURCE = "Common";
    public const String REPORT_RESOURCE = "Report";

    // Report Constants
    public const String RPT_TRANSLATABLE_CTRL_PREFIX = "tran";

    public const String RPT_NO_DATA = "NoDataOfMovement";
    public const String RPT_FROM = "From";
    public const String RPT_TO = "To";
    public const String RPT_OVER = "Over";
    public const String RPT_BELOW = "Below";
    public const String RPT_INVALID = "Invalid";
    public const String RPT_YES = "yes";
    public const String RPT_NO = "no";

    public const String RPT_HELP_PAGE = "motohoursconsumptionreport.htm";

    public static String CURRENT_LANGUAGE;
    /// <summary>
    /// Prefixed directly to the file name, so it has to end with a path separator.
    /// </summary>
    public static String RPT_FOLDER;

}

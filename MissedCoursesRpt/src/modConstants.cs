/*
 * Holds the report's fixed resource keys and two static settings, CURRENT_LANGUAGE and RPT_FOLDER.
 * STReportManager writes these two, and the loading, naming and generation code reads them, so one
 * value is shared across the process.
 */
#region "Imports"

using System.Windows.Forms;
using System.Data.SqlClient;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using DataAnalysatorTestN;

#endregion "Imports"

namespace MissedCoursesRpt
{
/// <summary>
/// Summary description for modConstants
/// </summary>
public class modConstants
{
    /// <summary>
    /// Null until a caller sets STReportManager.Language.
    /// </summary>
    public static string CURRENT_LANGUAGE;
    public static string RPT_FOLDER;

    public const string RPT_KEY = "MissedCoursesRpt";
    public const string RPT_CAPTION = "rptMissedCourses_tranCaption";
    public const string COMMON_RESOURCE = "Common";
    public const string REPORT_RESOURCE = "Report";
    public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
    public const string RPT_FROM = "From";
    public const string RPT_TO = "To";
    public const string RPT_OVER = "Over";
    public const string RPT_BELOW = "Below";
    public const string RPT_INVALID = "Invalid";
    public const string RPT_HELP_PAGE = "mainscreen.htm";
}
}

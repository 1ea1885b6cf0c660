/*
 * Holds application-wide constants: resource keys that are resolved through CommonMethods (for
 * example ERR_RPT_MISSING and wrong_export in ReportMethods), hex colour strings, tree-node and
 * file names, and dialog styles. CURRENT_LANGUAGE, APP_RPT_FOLDER and APP_RPT_COMPONENTS_FOLDER
 * are the only mutable values. They start out null and have to be assigned before ReportMethods
 * loads components or sets output folders.
 */
namespace Smart_Tracker_Reports
{
    public class STConstants
    {
        /// <summary>
        /// Most constant strings here are resource keys, not display text, so they only work if a
        /// matching entry exists in the resources.
        /// </summary>
        public const string APP_TITLE = "APP_TITLE";

        //application colors
        public const string APP_COLOR = "#CCE4FE";
        /// <summary>
        /// The colours are "#RRGGBB" strings. The _TMBL and _VC suffixes mark alternate sets of the
        /// base colours.
        /// </summary>
        public const string APP_COLOR_TMBL = "#EEEEF4";
        public const string APP_DLG_TITLE_COLOR = "#80C0FF";
        public const string APP_DLG_TITLE_COLOR_TMBL = "#d5d6d7";
        public const string APP_COLOR_VC = "#F2F2F2";
        public const string APP_DLG_TITLE_COLOR_VC = "#F2F2F2";
        public const string APP_MENU_COLOR_VC = "#F48425";
        public const string APP_MENU_COLOR_HIGHLIGHT_VC = "#FAC292";
        public const string APP_FUEL_WIZARD_GRID_RED = "#FF0000";
        public const string APP_FUEL_WIZARD_GRID_BLUE = "#3300CC";
        public const string APP_FUEL_WIZARD_GRID_GREEN = "#339933";
        public const string APP_FUEL_WIZARD_GRID_GRAY = "#CCCCCC";


        public const string TITLE_LOGO_PATH = "selectlogo";

        /// <summary>
        /// These names pick the resource set, common or reports, that the message keys are looked
        /// up in.
        /// </summary>
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Reports";

        public const string XPORT_FILE_BROWSER_DESC = "XportFileBrowserDesc";

        //messages
        public const string MSG_LOGO_SUCCESS = "MSG_LOGO_SUCCESS";
        public const string MSG_APP_EXIT = "MSG_APP_EXIT";
        public const string MSG_DEL_REFUEL = "MSG_DEL_REFUEL";
        /// <summary>
        /// The constant's name and its value differ for several keys here, and lookups use the
        /// value.
        /// </summary>
        public const string MSG_DEVICE_CHOICE_CONFIRM = "MSG_DEVICE_CHOICE_CONFIRMATION";
        public const string MSG_TANK_CHOICE_CONFIRM = "ID_SELECT_TANK_MSG";
        public const string MSG_THREE_DEVICES_CHOICE_CONFIRM = "MSG_THREE_DEVICES_CHOICE_CONFIRMATION";
        public const string MSG_REPORT_CHOICE_CONFIRM = "MSG_REPORT_CHOICE_CONFIRMATION";
        public const string MSG_REPORT_UNUNSTALL_CONFIRM = "MSG_REPORT_UNUNSTALL_CONFIRM";
        public const string MSG_REPORT_DEL_CONFIRM = "MSG_REPORT_DEL_CONFIRMATION";
        public const string MSG_REPORT_CORRUPTED = "MSG_REPORT_CORRUPTED";
        public const string MSG_REPORT_TO_INSTALL = "MSG_REPORT_TO_INSTALL";
        public const string MSG_ALERT_NO_SELECTION = "MSG_ALERT_NO_SELECTION";
        public const string MSG_ALERT_MORE_THEN_THREE = "MSG_ALERT_MORE_THEN_THREE";
        public const string MSG_FLEET_TYPE_NO_SELECTION = "MSG_FLEET_TYPE_NO_SELECTION";
        public const string MSG_WRONG_RPT_TYPE = "MSG_WRONG_RPT_TYPE";

        
        public const string RPT_ROOT_TREE_NODE = "RootReports";
        public const string DEVICE_ROOT_TREE_NODE = "RootDevices";
        /// <summary>
        /// Controls whose names start with this prefix are the ones marked for translation.
        /// </summary>
        public const string RPT_TRANSLATABLE_CTRL_PREFIX = "tran";
        
        /// <summary>
        /// File and folder names used while installing a report package.
        /// </summary>
        public const string RPT_MANIFEST_FILE = "report_manifest.xml";
        public const string RPT_INSTALL_LOG_FILE = "report_install_log.xml";
        public const string RPT_TMP_INSTALL_FOLDER = "ReportInstall";

        //Wizard titles
        public const string WZ_TITLE = "WZ_TITLE";
        public const string WZ_FINISH = "WZ_END_STRING";

        // some constant for user interface
        public static string CURRENT_LANGUAGE;

        //report paths
        public static string APP_RPT_FOLDER;
        /// <summary>
        /// The folder report DLLs are loaded from, joined as "&lt;folder&gt;\&lt;report&gt;.dll".
        /// APP_RPT_FOLDER is where generated reports are written.
        /// </summary>
        public static string APP_RPT_COMPONENTS_FOLDER;

        //exception constants
        public const string ERR_LOGIN_PARAMS_MISSING = "ERR_LOGIN_PARAM_MISSING";
        public const string ERR_LOGIN_PARAMS_MISSING_TMBL = "ERR_LOGIN_PARAM_MISSING_TMBL";
        public const string ERR_LOGIN_PARAMS_MISSING_VC = "ERR_LOGIN_PARAM_MISSING_VC";
        public const string ERR_ST_TEMP_DIR_CREATION = "ERR_ST_TEMP_DIR_CREATION";

        public const string ERR_ST_TEMP_DIR_DELETION = "ERR_ST_TEMP_DIR_DELETION";
        public const string ERR_REPORT_INVALID_DATE_RANGE = "ERR_RPT_INVALID_DATE_RANGE";
        public const string ERR_REPORT_INVALID_DATE_END_FAR = "ERR_RPT_INVALID_DATE_END";
        public const string ERR_REPORT_INVALID_DATE_END_BACK = "ERR_RPT_INVALID_DATE_BACK";

        /// <summary>
        /// Errors report install constants
        /// </summary>
        public const string ERR_RPT_INSTALL_FAILED = "ERR_ST_RPT_INSTALL_FAILED";
        public const string ERR_RPT_LOG_MISSING = "ERR_RPT_LOG_MISSING";
        public const string ERR_RPT_LOG_CORRUPTED = "ERR_RPT_LOG_CORRUPTED";
        public const string ERR_RPT_INCOMPLETE_PACKAGE = "ERR_ST_RPT_PACKAGE_INCOMPLETE";
        public const string ERR_RPT_MISSING = "ERR_RPT_MISSING";
        public const string ERR_ST_RPT__LANG_INSTALL_FAILED = "ERR_ST_RPT__LANG_INSTALL_FAILED";

        /// <summary>
        /// Names of controls that are left untranslated. The array is static and its elements can
        /// be changed, so any change affects every user of the list.
        /// </summary>
        public static string[] CONTROLS_NOT_TO_TRANSLATE = new string[] { 
            "pnlTitle", "lblTitle", "rbWord", "rbExcel","rbPDF", "rbRTF", "rbCrystalReports", "rbHTML", "rbExcelRecord" ,"txtDir", "dtDateFrom", "dtDateTo"
        };

        /// <summary>
        /// The dialog styles that frmDlgMSG accepts. ExportReports uses TryAgainCancel for its
        /// retry prompt.
        /// </summary>
        public enum MsgBoxStyle
        {
            Critical,
            Exclamation,
            Information,
            Question,
            QuestionYesToAll,
            OkCancel,
            TryAgainCancel
        }

        /// <summary>
        /// Report ids stored as long. HoursReport is the only member, with the value 1.
        /// </summary>
        public enum Reports : long
        {
            HoursReport = 1
        }

    }
}

/*
 * Holds the report's fixed identifiers: its key, resource-string keys for the caption and for two
 * tables' titles and four columns each, table IDs, and circumstance IDs. STReportManager returns
 * RPT_KEY and RPT_HELP_PAGE, and passes RPT_CAPTION with CURRENT_LANGUAGE to
 * ReportHelper.GetReportResourceString to build ReportName. The two static fields are the only
 * mutable state, and STReportManager reads and writes them through its Language and
 * ReportGeneretationDir properties.
 */
using STmodConstants;

namespace CircumstancesRpt
{
    /// <summary>
    /// Manage report constants
    /// </summary>
    public class modConstants
    {
        public const string RPT_KEY = "CircumstancesRpt";
        public const string RPT_CAPTION = "rptCircumstances_tranCaption";
        public const string COMMON_RESOURCE = "Common";
        public const string REPORT_RESOURCE = "Report";

        public const string RPT_HELP_PAGE = "mainscreen.htm";

        #region Table 1

        /// <summary>
        /// The table keys below follow the same pattern as RPT_CAPTION.
        /// </summary>
        public const int TABLE_CIRCUMSTANCES_ID = 1;
        public const string RPT_TABLE_CIRCUMSTANCES_TITLE = "rptCircumstances_tranCircumstancesTitle";
        public const string RPT_TABLE_CIRCUMSTANCES_COL1 = "rptCircumstances_tranCircumstancesColumn1";
        public const string RPT_TABLE_CIRCUMSTANCES_COL2 = "rptCircumstances_tranCircumstancesColumn2";
        public const string RPT_TABLE_CIRCUMSTANCES_COL3 = "rptCircumstances_tranCircumstancesColumn3";
        public const string RPT_TABLE_CIRCUMSTANCES_COL4 = "rptCircumstances_tranCircumstancesColumn4";
        #endregion

        #region Table 2

        public const int TABLE_ASCERTAINMENT_ID = 2;
        public const string RPT_TABLE_ASCERTAINMENT_TITLE = "rptCircumstances_tranAscertainmentTitle";
        public const string RPT_TABLE_ASCERTAINMENT_COL1 = "rptCircumstances_tranAscertainmentColumn1";
        public const string RPT_TABLE_ASCERTAINMENT_COL2 = "rptCircumstances_tranAscertainmentColumn2";
        public const string RPT_TABLE_ASCERTAINMENT_COL3 = "rptCircumstances_tranAscertainmentColumn3";
        public const string RPT_TABLE_ASCERTAINMENT_COL4 = "rptCircumstances_tranAscertainmentColumn4";
        #endregion

        /// <summary>
        /// Static, so one value is shared by every STReportManager in the process: setting Language
        /// on one instance changes ReportName for all. Both fields stay null until something
        /// assigns them.
        /// </summary>
        public static string CURRENT_LANGUAGE;
        public static string RPT_FOLDER;

        /// <summary>
        /// ID's of circumstances
        /// </summary>
        public enum eCircumstanceIDs
        {
            /// <summary>
            /// Numbering runs on without restarting per table (1–12 table one, 13–22 table two,
            /// 23–27 additional), so each value is unique across groups. For example,
            /// eTable2Circumstance1 is 12 + 1 = 13.
            /// </summary>
            eTable1Circumstance1 = 1,
            eTable1Circumstance2 = 2,
            eTable1Circumstance3 = 3,
            eTable1Circumstance4 = 4,
            eTable1Circumstance5 = 5,
            eTable1Circumstance6 = 6,
            eTable1Circumstance7 = 7,
            eTable1Circumstance8 = 8,
            eTable1Circumstance9 = 9,
            eTable1Circumstance10 = 10,
            eTable1Circumstance11 = 11,
            eTable1Circumstance12 = 12,

            eTable2Circumstance1 = 13,
            eTable2Circumstance2 = 14,
            eTable2Circumstance3 = 15,
            eTable2Circumstance4 = 16,
            eTable2Circumstance5 = 17,
            eTable2Circumstance6 = 18,
            eTable2Circumstance7 = 19,
            eTable2Circumstance8 = 20,
            eTable2Circumstance9 = 21,
            eTable2Circumstance10 = 22,

            eAdditionalCircumstance1 = 23,
            eAdditionalCircumstance2 = 24,
            eAdditionalCircumstance3 = 25,
            eAdditionalCircumstance4 = 26,
            eAdditionalCircumstance5 = 27,
        }
    }
}

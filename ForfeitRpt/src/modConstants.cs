/*
 * Shared constants for the forfeit report: circumstance identifiers numbered in one sequence
 * across two tables and an extra group, resource and caption keys, and table identifiers. Two
 * static strings hold the current language and the report folder.
 */
namespace ForfeitRpt
{
	public class modConstants
	{	
		/// <summary>
		/// Each member after the first is one more than the previous one, so Table1 runs 1–12,
		/// Table2 runs 13–22 and the additional ones run 23–27. Inserting a member shifts every
		/// later value.
		/// </summary>
		public enum eCircumstanceIDs
		{
			eTable1Circumstance1 = 1,
			eTable1Circumstance2,
			eTable1Circumstance3,
			eTable1Circumstance4,
			eTable1Circumstance5,
			eTable1Circumstance6,
			eTable1Circumstance7,
			eTable1Circumstance8,
			eTable1Circumstance9,
			eTable1Circumstance10,
			eTable1Circumstance11,
			eTable1Circumstance12,
			eTable2Circumstance1,
			eTable2Circumstance2,
			eTable2Circumstance3,
			eTable2Circumstance4,
			eTable2Circumstance5,
			eTable2Circumstance6,
			eTable2Circumstance7,
			eTable2Circumstance8,
			eTable2Circumstance9,
			eTable2Circumstance10,
			eAdditionalCircumstance1,
			eAdditionalCircumstance2,
			eAdditionalCircumstance3,
			eAdditionalCircumstance4,
			eAdditionalCircumstance5
		}
		public const string RPT_KEY = "ForfeitRpt";
		public const string RPT_CAPTION = "rptForfeit_tranCaption";
		public const string COMMON_RESOURCE = "Common";
		public const string REPORT_RESOURCE = "Report";
		public const string RPT_HELP_PAGE = "mainscreen.htm";
		public const int TABLE_CIRCUMSTANCES_ID = 1;
		public const int TABLE_ASCERTAINMENT_ID = 2;
		public const string RPT_TABLE_ASCERTAINMENT_TITLE = "rptForfeit_tranCaption";
		public const string RPT_TABLE_ASCERTAINMENT_COL1 = "rptCircumstances_tranAscertainmentColumn1";
		public const string RPT_TABLE_ASCERTAINMENT_COL2 = "rptForfeit_tranAscertainmentColumn2";
		public const string RPT_TABLE_ASCERTAINMENT_COL3 = "rptForfeit_tranAscertainmentColumn3";
		public const string RPT_TABLE_ASCERTAINMENT_COL4 = "rptForfeit_tranAscertainmentColumn4";
		/// <summary>
		/// These two fields are not constant and stay null until other code assigns them.
		/// </summary>
		public static string CURRENT_LANGUAGE;
		public static string RPT_FOLDER;
	}
}

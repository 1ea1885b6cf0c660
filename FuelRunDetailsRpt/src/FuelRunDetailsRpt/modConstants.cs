using System;

namespace FuelRunDetailsRpt
{
	class modConstants
	{
		public const string  RPT_KEY					= "FuelRunDetailsRpt";					//Report Key
		public const string  RPT_CAPTION				= "rptFuelRunDetails_tranCaption";			//Report Caption
		public const string  COMMON_RESOURCE			= "Common";							//Common resource file
		public const string  REPORT_RESOURCE			= "Report";							//Report resource file
		public const string  RPT_TRANSLATABLE_CTRL_PREFIX	= "tran";							//prefix for report translatable control names
		public const string  RPT_NO_DATA			= "NoDataOfMovement";						//constant for NO_DATA message in the report
		public const string  RPT_YES			= "yes";							//constant for "Yes" in the report
		public const string  RPT_NO			= "no";								//constant for "No" in the report
		public const string  RPT_HELP_PAGE			= "fuelreportmileagedetailed.htm";				//Main report help page

		/// <summary>
		/// Static and never set in this class, so it stays null until other code assigns it; the
		/// value is shared across the process.
		/// </summary>
		public static String CURRENT_LANGUAGE;			//Current Language

		/// <summary>
		/// Likewise null until assigned elsewhere.
		/// </summary>
		public static string RPT_FOLDER;						//Report Folder
	}
}

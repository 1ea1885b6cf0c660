using STmodConstants;

namespace STReportIntrfc
{
    public class ExportContainer
    {
        /// <summary>
        /// The export formats a scheduled task can write; stored as numbers, so each equals its
        /// ICOMExportFormatType value.
        /// </summary>
        public enum ExportType
        {
            EXPORT_WORD = (int)ICOMExportFormatType.eIcomWordForWindows,
            EXPORT_EXCEL = (int)ICOMExportFormatType.eIcomExcel,
            EXPORT_ACROBAT_READER = (int)ICOMExportFormatType.eIcomPortableDocFormat,
            EXPORT_EXCEL_RECORD = (int)ICOMExportFormatType.eIcomExcelRecord,
            EXPORT_TAB_DELIMITED = (int)ICOMExportFormatType.eIcomTabDelimited,
            EXPORT_COMMA_SEPARATED_VALUES = (int)ICOMExportFormatType.eIcomCSV
        }
    }
}

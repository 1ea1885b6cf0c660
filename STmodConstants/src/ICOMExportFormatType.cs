/*
 * Lists export format choices: a no-format value, then report, document, spreadsheet, PDF, HTML
 * and delimited-text targets.
 */
namespace STmodConstants
{
    public enum ICOMExportFormatType
    {
        eIcomNoFormat,
        eIcomCrystalReport,
        eIcomRichText,
        eIcomWordForWindows,
        eIcomExcel,
        eIcomPortableDocFormat,
        eIcomHTML32,
        eIcomHTML40,
        eIcomExcelRecord,
        eIcomTabDelimited,
        eIcomCSV
    };
}

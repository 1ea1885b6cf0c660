// Stand-in for Crystal Reports (a commercial report renderer that no package registry serves).
// Export options are kept as given; every format writes the same plain text rendering.
namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Numbered as STmodConstants.ICOMExportFormatType, whose values callers cast to this type.
    /// </summary>
    public enum ExportFormatType
    {
        NoFormat = 0,
        CrystalReport = 1,
        RichText = 2,
        WordForWindows = 3,
        Excel = 4,
        PortableDocFormat = 5,
        HTML32 = 6,
        HTML40 = 7,
        ExcelRecord = 8,
        Text = 9,
        CharacterSeparatedValues = 10
    }

    public enum ExportDestinationType
    {
        DiskFile
    }

    public class ExportOptions
    {
        public ExportDestinationType ExportDestinationType { get; set; }

        public ExportFormatType ExportFormatType { get; set; }

        /// <summary>
        /// A DiskFileDestinationOptions naming the file to write.
        /// </summary>
        public object ExportDestinationOptions { get; set; }

        public object ExportFormatOptions { get; set; }

        public static DiskFileDestinationOptions CreateDiskFileDestinationOptions()
        {
            return new DiskFileDestinationOptions();
        }

        public static ExcelDataOnlyFormatOptions CreateDataOnlyExcelFormatOptions()
        {
            return new ExcelDataOnlyFormatOptions();
        }
    }

    public class DiskFileDestinationOptions
    {
        public string DiskFileName { get; set; }
    }

    public class ExcelDataOnlyFormatOptions
    {
        internal ExcelDataOnlyFormatOptions()
        {
        }

        public bool MaintainColumnAlignment { get; set; }

        public bool ExportObjectFormatting { get; set; }

        public bool ExportPageHeaderAndPageFooter { get; set; }
    }
}

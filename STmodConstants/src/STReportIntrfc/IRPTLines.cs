using System.Collections.Generic;

namespace STReportIntrfc
{
    /// <summary>
    /// A public transport report over lines, optionally saved on its own to ExportPath.
    /// </summary>
    public interface IRPTLines
    {
        List<int> ListLines { get; set; }
        int DeviceID { get; set; }
        int OwnerID { get; set; }
        bool AutoSave { get; set; }
        string ExportPath { get; set; }
    }
}

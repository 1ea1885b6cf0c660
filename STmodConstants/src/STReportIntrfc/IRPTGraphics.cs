/*
 * Write-only inputs for a report that produces graphics files.
 */
namespace STReportIntrfc
{
    public interface IRPTGraphics
    {
        string TimeStamp { set; }
        string TemporaryFolder { set; }
    }
}

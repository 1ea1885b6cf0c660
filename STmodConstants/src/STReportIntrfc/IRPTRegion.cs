/*
 * Lets the caller add regions to a report one at a time.
 */
namespace STReportIntrfc
{
    public interface IRPTRegion
    {
        void AddRegionToReport(DataAnalysatorTestN.GeoContainer.Region rgn);
    }
}

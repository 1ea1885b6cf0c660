namespace STReportIntrfc
{
    /// <summary>
    /// A route report: the regions to follow and the document data printed on it.
    /// </summary>
    public interface IRPTRoutes2
    {
        void AddRegionToReport(DataAnalysatorTestN.GeoContainer.Region rgn);
        string strDocNumber { set; }
        string strOutDocNumber { set; }
        string strFirmClient { set; }
    }
}

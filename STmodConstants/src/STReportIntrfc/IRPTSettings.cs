namespace STReportIntrfc
{
    /// <summary>
    /// A report with its own settings form.
    /// </summary>
    public interface IRPTSettings
    {
        void ShowFrmSettings();
        void SetReportDataLoader(DataAnalysatorTestN.ReportDataLoader objRptLoader);
    }
}

namespace STReportIntrfc
{
    /// <summary>
    /// A report over one part of each day; both bounds are Unix timestamps.
    /// </summary>
    public interface IRPTTimeDelta
    {
        int TimeDeltaFrom { get; set; }
        int TimeDeltaTo { get; set; }
    }
}

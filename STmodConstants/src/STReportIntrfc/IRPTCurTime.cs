namespace STReportIntrfc
{
    /// <summary>
    /// A report at one moment, given as a Unix timestamp.
    /// </summary>
    public interface IRPTCurTime
    {
        int NCurTime { set; }
    }
}

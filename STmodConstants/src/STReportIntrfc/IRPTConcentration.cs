namespace STReportIntrfc
{
    /// <summary>
    /// A vehicle concentration report: Distance in metres, TimeToConcentrate in seconds.
    /// </summary>
    public interface IRPTConcentration
    {
        int Distance { set; }
        int NumDevices { set; }
        int TimeToConcentrate { set; }
    }
}

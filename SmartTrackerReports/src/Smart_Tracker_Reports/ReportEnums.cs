namespace Smart_Tracker_Reports
{
    public enum EShowTabDelimited
    {
        eShowTabDelimited,              // show the text messages box  with the tab-delimited text report
        eDisableTabdelimited,           // disable the text messages box with the tab-delimited text report
        eHideTabDelimited               // hide the text messages box with the tab-delimited text report
    }

    /// <summary>
    /// Same three states as EShowTabDelimited, for the comma-separated report.
    /// </summary>
    public enum EShowCSV
    {
        eShowCSV,
        eDisableCSV,
        eHideCSV
    }
}

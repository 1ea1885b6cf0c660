namespace Smart_Tracker_Reports.Classes
{
    /// <summary>
    /// Report period split chosen on the time page; the value is stored in split_page/split
    /// (0-3, as the task configurator's EResplitType).
    /// </summary>
    public enum EPeriodType
    {
        ePeriodTypeNone = 0,
        eDayType = 1,
        eWeekType = 2,
        eMonthType = 3
    }

    /// <summary>
    /// Branding privileges of the time page's background: the same bits as the other pages test
    /// (USER_TALVOZO_MK for the TMBL images, SELVATEC_SMARTTRACKER_PREMIUM for the VC images).
    /// </summary>
    public enum EPrivilege : long
    {
        ePrivTransport_motorbase = 4294967296L,
        ePrivVideoControl = 2199023255552L
    }
}

namespace Smart_Tracker_Reports
{
    /// <summary>
    /// Privilege bits that pick the device page's background (the TMBL/VELMELIA and the VC
    /// branding).
    /// </summary>
    public enum ConfigMenu : long
    {
        FullPriveleges = 4294967296L,
        MenuMapView = 2199023255552L
    }

    /// <summary>
    /// The same branding bits as tested by the Gardatix result page.
    /// </summary>
    public enum PrivilegeType : long
    {
        PRIVILEGE_VELMELIA = 4294967296L,
        PRIVILEGE_VC = 2199023255552L
    }
}

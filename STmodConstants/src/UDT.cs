/// <summary>
/// Declares the report kinds and a record for one report entry; the enum members take implicit
/// values from 0 in declaration order, so inserting a member shifts the value of every member after
/// it.
/// </summary>
public class UDT
{
    public enum ReportType
    {
        EGeneralRpt,
        EFuelRpt,
        EDustbinSystemsRpt,
        ERegionalReportsRpt,
        ECurrentTimeReport,
        ETimeDeltaReport,
        ERoutes2Reports,
        EGardatixRpt,
        EPublicTransport,
        EVehicleConcentrationReport,
        ECombinedAlerts,
        ETanks,
        ECompareFuelExpencse,
        EGraphicalRpt,
        EPublicTransportSubsidies,
        ESmarttrackerConnect,
        EAutopark,
        EPublicTransport2,
        // The fourth line report of ReportMethods.Run_Report, beside the three lines types above.
        eDrains
    }

    public struct STReport
    {
        public string Name;
        public string File;
        public bool bVisible;
        public ReportType eTypeReport;
    }

    public UDT()
    {

    }
}

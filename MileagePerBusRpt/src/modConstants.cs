namespace MileagePerBusRpt
{
    /// <summary>The report's language for the run (its settings form translates itself with it).</summary>
    public class modConstants
    {
        public const string RPT_KEY = "MileagePerBusRpt";
        public const string RPT_CAPTION = "rptMileagePerBus_tranCaption";

        public static string CURRENT_LANGUAGE;
    }

    /// <summary>One saved route of a connection: the route's id, the connection's name, line and id, whether the
    /// report shows the name.</summary>
    public class RouteName
    {
        public int nId;
        public string strName;
        public int nLineId;
        public int nConnectedId;
        public bool bShowName;
    }

    /// <summary>Routes of a line connected under one name, and whether the report shows that name.</summary>
    public class ConnectedRoute
    {
        public string Name;
        public bool ShowNameInReport;
        public System.Collections.Generic.List<RentaTro.TransportRouteManager.Route> ListRoutes = new System.Collections.Generic.List<RentaTro.TransportRouteManager.Route>();
    }
}

/*
 * Exposes routes and their nodes from an ObvaZo route manager through thin wrappers. LoadRouteData
 * passes a time range and two option flags to the wrapped manager. NumRoutes and GetRoute then
 * read routes from it, and each Route hands out RouteNode wrappers by index. CompareRouteNode
 * orders nodes by entry time and falls back to node index. RouteEnters holds enter and leave
 * counts for a period, with its bounds converted to local time.
 */
using System;
using System.Collections.Generic;

namespace DataAnalysatorTestN
{
    public class RouteEnters
    {
        /// <summary>
        /// Bounds arrive as Unix seconds and are converted from that form and then to local time.
        /// </summary>
        public RouteEnters(int nTimeBegin, int nTimeEnd, int numEnters, int numLeaves)
        {
            timeBeginLocal = ReportDataLoader.ConvertFromUnixTimestamp(nTimeBegin).ToLocalTime();
            timeEndLocal = ReportDataLoader.ConvertFromUnixTimestamp(nTimeEnd).ToLocalTime();
            numEnter = numEnters;
            numLeave = numLeaves;
        }
        private DateTime timeBeginLocal;
        private DateTime timeEndLocal;
        private int numEnter;
        private int numLeave;

        public DateTime TimeBeginLocal
        {
            get { return timeBeginLocal; }
            set { timeBeginLocal = value; }
        }

        public DateTime TimeEndLocal
        {
            get { return timeEndLocal; }
            set { timeEndLocal = value; }
        }

        public int NumEnter
        {
            get { return numEnter; }
            set { numEnter = value; }
        }

        public int NumLeave
        {
            get { return numLeave; }
            set { numLeave = value; }
        }
    }

    public class RouteManager
    {
        /// <summary>
        /// Read-only view over an ObvaZo route node. The enter and leave mileages are the
        /// exception: they live only in this wrapper, start at 0 and are not written back to the
        /// node.
        /// </summary>
        public class RouteNode
        {
            public RouteNode(ObvaZo.STRouteNode rn)
            {
                mrn = rn;
            }

            public int GeoID
            {
                get {
                    return mrn.GeoID;
                }
            }

            public int GeoType
            {
                get {
                    return mrn.GeoType;
                }
            }

            /// <summary>
            /// CompareRouteNode treats a TimeEnter of 0 as no entry time.
            /// </summary>
            public int TimeEnter
            {
                get {
                    return mrn.TimeEnter;
                }
            }

            public int TimeLeave
            {
                get
                {
                    return mrn.TimeLeave;
                }
            }

            public int Index
            {
                get
                {
                    return mrn.Index;
                }
            }

            public int MileageEnter
            {
                get { return nMileageEnter; }
                set { nMileageEnter = value; }
            }

            public int MileageLeave
            {
                get { return nMileageLeave; }
                set { nMileageLeave = value; }
            }

            public string GetExtraField(int nIndex)
            {
                return mrn.GetExtraField(nIndex);
            }

            ObvaZo.STRouteNode mrn;
            int nMileageEnter;
            int nMileageLeave;
        }

        public class Route
        {
            public Route(ObvaZo.STRoute rt)
            {
                mrt = rt;
            }
            ObvaZo.STRoute mrt;
            public int DeviceID
            {
                get
                {
                    return mrt.DeviceID;
                }
            }
            public string RouteCode
            {
                get {
                    return mrt.RouteCode;
                }
            }
            public int RouteID
            {
                get
                {
                    return mrt.RouteID;
                }
            }
            public int RouteStatus
            {
                get {

                    return mrt.RouteStatus;
                }
            }
            public int TimeBegin
            {
                get
                {
                    return mrt.TimeBegin;
                }
            }
            public int TimeEnd
            {
                get
                {
                    return mrt.TimeEnd;
                }
            }

            public int NumNodes
            {
                get { return mrt.NumRegions; }
            }

            /// <summary>
            /// Builds a new wrapper on each call, so mileages set on one returned node are not seen
            /// through another node for the same index.
            /// </summary>
            public RouteNode GetRouteNode(int nIndex)
            {
                return new RouteNode(mrt.GetNode(nIndex));
            }
        }


        private ObvaZo.STRouteManager m_manager;
        /// <summary>
        /// Comparison for sorting nodes. When both have an entry time they order by it; when
        /// neither has one they order by Index, and equal indexes return 1 rather than 0. When only
        /// one has a time, the smaller TimeEnter sorts later: with entries 0 and 1000, the 0 node
        /// gets 1 and goes after, so timed nodes come before untimed ones.
        /// </summary>
        public static int CompareRouteNode(RouteNode rn1, RouteNode rn2)
        {
            //первоначальная сортировка по времени входа в зону, если времени нет, оставлям
            //на усмотрение первого условия
            if (rn1.TimeEnter != 0 && rn2.TimeEnter != 0)
            {
                if (rn1.TimeEnter < rn2.TimeEnter)
                {
                    return -1;
                }
                else if (rn1.TimeEnter > rn2.TimeEnter)
                {
                    return 1;
                }
                return 0;
            }
            else if (rn1.TimeEnter == 0 && rn2.TimeEnter == 0)
            {
                if (rn1.Index < rn2.Index)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                if (rn1.TimeEnter < rn2.TimeEnter)
                {
                    return 1;
                }
                else
                {
                    return -1;
                }
            }
        }

        /// <summary>
        /// The flags are sent to the manager as 1 for true and 0 for false.
        /// </summary>
        public void LoadRouteData(int nTimeBegin, int nTimeEnd, bool bCheckEnfineOff, bool bOneEnterCheckAllNodes)
        {
            int fCheckEnfineOff;
            if (bCheckEnfineOff)
            {
                fCheckEnfineOff = 1;
            }
            else
            {
                fCheckEnfineOff = 0;
            }
            int fOneEnterCheckAllNodes;
            if (bOneEnterCheckAllNodes)
            {
                fOneEnterCheckAllNodes = 1;
            }
            else
            {
                fOneEnterCheckAllNodes = 0;
            }
            m_manager.LoadRouteData(nTimeBegin, nTimeEnd, fCheckEnfineOff, fOneEnterCheckAllNodes);
        }

        public int NumRoutes
        {
            get
            {
                return m_manager.NumRoutes;
            }
        }
        
        /// <summary>
        /// Each call returns a new wrapper around the manager's route at that index.
        /// </summary>
        public Route GetRoute(int nRoute)
        {
            return new Route(m_manager.GetRoute(nRoute));
        }

        public RouteManager(ObvaZo.STRouteManager manager)
        {
            m_manager = manager;
        }

        public List<RouteEnters> GetEntersByHour(int nTimeBegin, int nTimeEnd)
        {
            List<RouteEnters> listResult = new List<RouteEnters>();
            return listResult;
        }

        /// <summary>
        /// The manager's name is passed through ReportDataLoader.NormalyseString before it is
        /// returned.
        /// </summary>
        public string GetRegionName(int nGeoID, int nGeoType)
        {
            return ReportDataLoader.NormalyseString(m_manager.GetRegionName(nGeoID, nGeoType));
        }
    }
}

/*
 * Wraps an ObvaZo device region manager and turns its raw results into counts, region objects and
 * ref values.
 */
using ObvaZo;

namespace RentaTro
{
    public class RegionsManager
    {
        private ObvaZo.CSTDeviceRegionManager m_manager;

        public ObvaZo.CSTDeviceRegionManager Manager
        {
            get { return m_manager; }
        }

        public RegionsManager(ObvaZo.CSTDeviceRegionManager manager)
        {
            m_manager = manager;
        }

        public int GetRegionServicesCnt(int nBoxID, int nPeriodBegin, int nPeriodEnd)
        {
            int nValue;
            m_manager.GetRegionServicesCnt(nBoxID, nPeriodBegin, nPeriodEnd, out nValue);
            return nValue;
        }

        /// <summary>
        /// The returned int array holds the begin time, the end time, then ID and type pairs. For
        /// example, [100, 200, 7, 1, 9, 2] sets the times to 100 and 200 and appends region 7 as a
        /// polygon and region 9 as a circle, each with an empty name, group 0 and zero coordinates.
        /// An array with fewer than two items leaves the refs unchanged. arrRegions is appended to,
        /// not cleared.
        /// </summary>
        public void GetClientRegions(int nIndex, ref int nTimeFrom, ref int nTimeTo, ref System.Collections.ArrayList arrRegions, out int unsurvicedCount)
        {
            object values = m_manager.GetClientRegions(nIndex, out unsurvicedCount);
            int[] ar = (int[])values;
            if (ar.Length < 2) return;
            nTimeFrom = ar[0];
            nTimeTo = ar[1];
            for (int i = 2; i < ar.Length; i+=2)
            {
                DataAnalysatorTestN.GeoContainer.Region rgn = new DataAnalysatorTestN.GeoContainer.Region("", ar[i], ar[i+1], 0, 0.0, 0.0);
                arrRegions.Add(rgn);
            }
        }

        public int GetRegionDestinationsCnt(int nDeviceGroupID, int nType, int nPeriodBegin, int nPeriodEnd)
        {
            return m_manager.GetRegionDestinationsCnt(nDeviceGroupID, nType, nPeriodBegin, nPeriodEnd);
        }

        /// <summary>
        /// When no region comes back, the refs keep whatever the caller passed in.
        /// </summary>
        public void GetDestinationRegion(int nIndex, ref int nRegionID, ref int nRegionType)
        {
            ObvaZo.STRegion region = m_manager.GetDestinationRegion(nIndex);
            if (region != null)
            {
                nRegionID = region.RegionID;
                nRegionType = region.RegionType;
            }
        }
    }
}

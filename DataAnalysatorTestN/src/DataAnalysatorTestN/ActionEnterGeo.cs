/*
 * Wraps an STActionEnterGeo record as an ActionBase of kind AEnterGeo, describing entry into or
 * exit from a region. Besides the shared fields, it keeps the region ID, the region type, a name
 * passed through ReportDataLoader.NormalyseString and an enter flag. It also holds the source
 * record so callers can get it back through GetSTObject. ToString chooses the enter or leave label
 * from the flag.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionEnterGeo : ActionBase
    {
        private int nGeoID;
        private int nGeoType;
        private string strGeoName;
        private bool bEnter;

        /// <summary>
        /// The record passed to the constructor, returned as is by GetSTObject.
        /// </summary>
        STActionEnterGeo m_pEnterGeo;

        public ActionEnterGeo(STActionEnterGeo pEnterGeo)
        {
            m_pEnterGeo = pEnterGeo;
            distanceDecimeters = pEnterGeo.DistanceDecimeters;
            timeBegin = pEnterGeo.TimeBegin;
            timeEnd = pEnterGeo.TimeEnd;
            beginLon = pEnterGeo.BeginLongitude;
            beginLat = pEnterGeo.BeginLatitude;
            endLon = pEnterGeo.EndLongitude;
            endLat = pEnterGeo.EndLatitude;
            actionType = etActionType.AEnterGeo;
            nGeoID = pEnterGeo.GeoID;
            nGeoType = pEnterGeo.GeoType;
            // Any nonzero Enter value counts as entering; only 0 means leaving.
            bEnter = pEnterGeo.Enter == 0 ? false : true;
            strGeoName = ReportDataLoader.NormalyseString(pEnterGeo.regionName);
        }

        #region getters and setters

        public int GeoID
        {
            get { return this.nGeoID; }
        }

        public int GeoType
        {
            get { return this.nGeoType; }
        }
        public bool BEnter
        {
            get { return this.bEnter; }
        }

        public string Name
        {
            get
            {
                return strGeoName;
            }
        }
        public override string ToString()
        {
            string strComment;
            if (bEnter)
                strComment = "EnterGeo - ";
            else
                strComment = "LeaveGeo - ";
            return strComment + strGeoName + " " + base.ToString();
        }

        public STActionEnterGeo GetSTObject()
        {
            return m_pEnterGeo;
        }
        #endregion
    }
}

/*
 * Holds regions, which are polygons or circles, both ungrouped and inside groups, and finds them
 * by group ID or by region ID plus shape type. Region copies its data either from an ObvaZo region
 * or from plain values, and it compares by ID, type and name. RegionColumnManager is a separate
 * cache over the ObvaZo column manager. It keeps each non-null column text it has fetched for a
 * region and column.
 */
using System.Collections.Generic;
using System.Collections;
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class GeoContainer
    {
        public enum EGeoType
        { 
            ePolygon = 1,
            eCyrcle = 2
        }

        /// <summary>
        /// Both lists start empty, so the lookups can run before anything is added.
        /// </summary>
        public GeoContainer()
        {
            stRegionList = new List<Region>();
            stRegionGroupList = new List<RegionGroup>();
        }

        public class RegionColumnManager
        {
            public struct GeoID
            {
                public EGeoType geoType;
                public int geoID;
            }

            /// <summary>
            /// This is the cache key; as a struct, its default equality and hash compare field
            /// values, so two keys with the same shape type, ID and column hit the same entry.
            /// </summary>
            struct SearchKey
            {
                public GeoID geoId;
                public int colIndex;
            }

            ObvaZo.STRegionColumnManager m_manager;
            System.Collections.Hashtable m_htRegionsContent;

            public RegionColumnManager(ObvaZo.STRegionColumnManager manager)
            {
                m_manager = manager;
                m_htRegionsContent = new System.Collections.Hashtable();
            }

            /// <summary>
            /// Returns the cached text when present. Otherwise it asks the wrapped manager, passing
            /// the ID, the shape type as its int value and the column, and caches the answer. A
            /// null answer is not stored, so that pair is queried again on every call.
            /// </summary>
            public string GetContent(GeoID geoID, int colIndex)
            {
                SearchKey sk;
                sk.geoId = geoID;
                sk.colIndex = colIndex;
                if (m_htRegionsContent.ContainsKey(sk))
                {
                    return m_htRegionsContent[sk].ToString();
                }
                string sRes = m_manager.GetContent(geoID.geoID, (int)geoID.geoType, colIndex);
                if (sRes != null)
                {
                    m_htRegionsContent.Add(sk, sRes);
                }
                return sRes;
            }
        }

        public class Region
        {
            private string name;
            private int geoID;
            private EGeoType geoType;
            private int groupID;
            private double dLongitude;
            private double dLatitude;

            public Region(ObvaZo.ISTRegion pRegion)
            {
                name = pRegion.Name;
                geoID = pRegion.RegionID;
                // The int type is cast straight to EGeoType; values other than 1 or 2 are kept as
                // unnamed enum values.
                geoType = (EGeoType)pRegion.RegionType;
                groupID = pRegion.GroupID;
                dLongitude = pRegion.Longitude;
                dLatitude = pRegion.Latitude;
            }

            public Region(string pname, int pid, int ptype, int grID, double longitude, double latitude)
            {
                name = pname;
                geoID = pid;
                geoType = (EGeoType) ptype;
                groupID = grID;
                dLongitude = longitude;
                dLatitude = latitude;
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public int GeoID
            {
                get { return geoID; }
                set { geoID = value; }
            }

            public EGeoType GeoType
            {
                get { return geoType; }
                set { geoType = value; }
            }

            public int GroupID
            {
                get { return groupID; }
                set { groupID = value; }
            }

            public double Longitude
            {
                get { return dLongitude; }
                set { dLongitude = value; }
            }

            public double Latitude
            {
                get { return dLatitude; }
                set { dLatitude = value; }
            }
            
            /// <summary>
            /// Casting to object keeps the null checks from recursing into this operator. Two nulls
            /// are equal and a single null is not; otherwise ID, type and name must all match.
            /// </summary>
            public static bool operator ==(GeoContainer.Region rgn1, GeoContainer.Region rgn2)
            {
                if ((object)rgn1 == null && (object)rgn2 == null)
                {
                    return true;
                }
                if ((object)rgn1 == null || (object)rgn2 == null)
                {
                    return false;
                }
                if (rgn1.GeoID == rgn2.GeoID && rgn1.GeoType == rgn2.GeoType && rgn1.Name == rgn2.Name)
                {
                    return true;
                }
                return false;
            }

            public static bool operator !=(GeoContainer.Region rgn1, GeoContainer.Region rgn2)
            {
                return !(rgn1 == rgn2);
            }

            /// <summary>
            /// obj must be a Region or null, since the cast throws otherwise.
            /// </summary>
            public override bool Equals(object obj)
            {
                return this == (Region)obj;
            }

            public override int GetHashCode()
            {
                return base.GetHashCode();
            }
        }

        public class RegionGroup
        {
            public List<Region> stRegionList;
            private string name;
            private int groupID;

            public RegionGroup(STRegionGroup pGroup)
            {
                groupID = pGroup.GroupID;
                name = pGroup.GroupName;
                stRegionList = new List<Region>();
            }

            public string Name
            {
                get { return name; }
                set { name = value; }
            }

            public int GroupID
            {
                get { return groupID; }
                set { groupID = value; }
            }
        }

        /// <summary>
        /// Linear search that returns the first group with the ID, or null.
        /// </summary>
        public RegionGroup FindRegionGroup(int groupID)
        {
            foreach (RegionGroup RG in stRegionGroupList)
            {
                if (RG.GroupID == groupID)
                {
                    return RG;
                }
            }
            return null;
        }

        /// <summary>
        /// Grouped regions are searched before the ungrouped list, so if both hold a match the
        /// grouped one wins; null when neither matches. Name plays no part in this lookup.
        /// </summary>
        public Region FindRegion(int geoID, EGeoType geoType)
        {
            foreach (RegionGroup RG in stRegionGroupList)
            {
                foreach (Region rgn in RG.stRegionList)
                {
                    if (rgn.GeoID == geoID && rgn.GeoType == geoType)
                    {
                        return rgn;
                    }
                }
            }

            foreach (Region rgn in stRegionList)
            {
                if (rgn.GeoID == geoID && rgn.GeoType == geoType)
                {
                    return rgn;
                }
            }

            return null;
        }

        public List<Region> stRegionList;
        public List<RegionGroup> stRegionGroupList;
    }
}

/*
 * Records when devices enter or leave geographic regions, identified by geo ID and type.
 * AgrarianContainer finds a region by both keys or creates it, and regions collect Entering
 * records. SortContainer orders each region's records by time, and FindLastEntering picks a
 * device's latest record.
 */
using System;
using System.Collections.Generic;
using ObvaZo;


namespace DataAnalysatorTestN
{
    /// <summary>
    /// One enter or leave event; CurrentTime is passed to ReportDataLoader.ConvertFromUnixTimestamp
    /// for display.
    /// </summary>
    class Entering
    {
        private int deviceID;
        public int DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }
        private int currentTime;
        public int CurrentTime
        {
            get { return currentTime; }
            set { currentTime = value; }
        }
        private bool bEnter;
        public bool BEnter
        {
            get { return bEnter; }
            set { bEnter = value; }
        }
        private string driverID;
        public string DriverID
        {
            get { return driverID; }
            set { driverID = value; }
        }

        private string inventarID;
        public string InventarID
        {
            get { return inventarID; }
            set { inventarID = value; }
        }

        /// <summary>
        /// The prefix comes from BEnter, followed by the converted time, device and driver;
        /// InventarID is not included.
        /// </summary>
        public override string ToString()
        {
            return (BEnter == true ? 
                "Enter: " :
                "Leave: ") +  ReportDataLoader.ConvertFromUnixTimestamp(CurrentTime) +
                "Device: " + DeviceID + 
                "  Driver: " + DriverID;
        }
    }

    class EnterRegion
    {
        private string strRegionName;
        private int nGeoID;
        private int nGeoType;
        public List<Entering> listEntering;
               
        /// <summary>
        /// The region name is not set here, so StrRegionName and ToString return null until a
        /// caller assigns it.
        /// </summary>
        public EnterRegion(int id, int type)
        {
            nGeoID = id;
            nGeoType = type;
            listEntering = new List<Entering>();
        }

        public string StrRegionName
        {
            get { return strRegionName; }
            set { strRegionName = value; }
        }
        
        public int NGeoID
        {
            get { return nGeoID; }
            set { nGeoID = value; }
        }
        
        public int NGeoType
        {
            get { return nGeoType; }
            set { nGeoType = value; }
        }

        public override string ToString()
        {
            return StrRegionName;
        }

        /// <summary>
        /// Keeps the entry with the largest CurrentTime for the device; because the comparison is
        /// strict and starts at 0, entries with times of 0 or below are never chosen, and on ties
        /// the first in list order wins (times 5, 9, 9 return the first 9). The result is null if
        /// nothing qualifies, and list order does not matter apart from ties.
        /// </summary>
        public Entering FindLastEntering(int nDeviceID)
        {
            int CurrTime = 0;
            Entering regEnt = null;
            foreach (Entering e in listEntering)
            {
                if (e.DeviceID == nDeviceID && CurrTime < e.CurrentTime)
                {
                    CurrTime = e.CurrentTime;
                    regEnt = e;
                }
            }

            return regEnt;
        }
    }

    class AgrarianContainer
    {
        public List<EnterRegion> listRegions;

        public AgrarianContainer()
        {
            listRegions = new List<EnterRegion>();
        }

        /// <summary>
        /// Passes the keys through static fields to the static Finder; a region must match both geo
        /// ID and type, and a miss creates, appends and returns a new region.
        /// </summary>
        public EnterRegion FindRegion(int nGeoID, int nGeoType)
        {
            nTmpFindGeoID = nGeoID;
            nTmpFindGeoType = nGeoType;

            EnterRegion reg = listRegions.Find(Finder);
            if (reg == null)
            {
                reg = new EnterRegion(nGeoID, nGeoType);
                listRegions.Add(reg);
            }

            return reg;
        }

        /// <summary>
        /// List.Sort is not stable, so entries with equal CurrentTime may change their relative
        /// order.
        /// </summary>
        public void SortContainer()
        {
            foreach (EnterRegion reg in listRegions)
            {
                reg.listEntering.Sort((a, b) => a.CurrentTime.CompareTo(b.CurrentTime));
            }
        }

        static int nTmpFindGeoID;
        static int nTmpFindGeoType;

        /// <summary>
        /// Matches on both geo ID and geo type.
        /// </summary>
        static private bool Finder(EnterRegion reg)
        {
            if (reg.NGeoID == nTmpFindGeoID && reg.NGeoType == nTmpFindGeoType)
                return true;
            return false;
        }

    }
}

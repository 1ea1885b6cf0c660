/*
 * Gathers the options for splitting data: flags selecting region report types, maneuver and
 * work-day tag options, begin and end time deltas, a list of regions and a list of custom
 * time/device/parameter tags. The constructor sets every flag to false except bAllDayLoaded, which
 * is true. It sets both deltas to -1 and starts both lists empty, so callers only add or switch on
 * what they need.
 */
using System;
using System.Collections.Generic;

using RentaTro;

namespace DataAnalysatorTestN
{
    public class SplitParams
    {
        /// <summary>
        /// This is a value type, so the list in customTags holds copies: editing an element read
        /// from the list does not change the stored one until it is written back.
        /// </summary>
        public struct CustomTags
        {
            public Int32 nTime;
            public Int32 nDevice;
            public Int32 nParams;
        };

        /// <summary>
        /// Custom tag values (CustomTags.nParams) that mark the engine switched on and off.
        /// </summary>
        public enum ECreatingFlags
        {
            ETR_ENGINE_ON,
            ETR_ENGINE_OFF
        }

        public Int32 dwm;
        public Boolean rfidSplit;
    

        public Boolean regionTypeRegionReport;
        public Boolean regionTypeRouteReport;
        public Boolean regionTypeTravelPassAddress;
        public Boolean regionTypeAgrarianReport;
        public Boolean regionTypeVehicleConcentration;

        public Boolean expandManeuver;
        public Boolean addWorkDayTags;
        

        public Int32 nSplitTimeDeltaBegin;
        public Int32 nSplitTimeDeltaEnd;

        public Boolean bAllDayLoaded;

        public List<GeoContainer.Region> rgns;
        public List<SplitParams.CustomTags> customTags;

        public SplitParams()
        {
            dwm = 0;
            rfidSplit = false;

            regionTypeRegionReport = false;
            regionTypeRouteReport = false;
            regionTypeTravelPassAddress = false;
            regionTypeAgrarianReport = false;
            regionTypeVehicleConcentration = false;

            expandManeuver = false;
            addWorkDayTags = false;

            bAllDayLoaded = true;
            nSplitTimeDeltaBegin = -1;
            nSplitTimeDeltaEnd = -1;

            rgns = new List<GeoContainer.Region>();
            customTags = new List<CustomTags>();
        }
    }
}

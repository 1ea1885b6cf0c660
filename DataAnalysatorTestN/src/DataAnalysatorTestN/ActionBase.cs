/*
 * Holds one timed, located segment of a trip record: begin and end times, distance, begin and end
 * coordinates, and an action kind. Subclasses fill the protected fields in their constructors from
 * a matching source record. After that, only the times and the kind can be changed through
 * setters. ToString and GetAverageSpeed derive their output from these fields alone.
 */
using System;

namespace DataAnalysatorTestN
{
    public class ActionBase
    {
        /// <summary>
        /// Numbering starts at 1, so the default value 0, which a bare ActionBase keeps, is none of
        /// these kinds.
        /// </summary>
        public enum etActionType
        {
            ABegin = 1,
            AEnd = 2,
            ABreak = 3,
            ADriverChange = 4,
            AEnterGeo = 5,
            ALogInterval = 6,
            AManeuver = 7,
            AStop = 8,
            ATimeChange = 9,
            AMovementTag = 10,
            AFakeInterval = 11,
        };
        #region members
        protected int timeBegin;
        protected int timeEnd;
        protected double distanceDecimeters;
        protected double beginLon;
        protected double beginLat;
        protected double endLon;
        protected double endLat;
        protected etActionType actionType;
        #endregion
        #region getters and setters

        /// <summary>
        /// Both times are converted to DateTime and shown in the machine's local time zone, so the
        /// same action prints differently on machines set to different zones.
        /// </summary>
        public override string ToString()
        {
            DateTime beginTime = ReportDataLoader.ConvertFromUnixTimestamp(timeBegin);
            DateTime endTime = ReportDataLoader.ConvertFromUnixTimestamp(timeEnd);
            return "Begin: " + beginTime.ToLocalTime().ToString() + ",  End: "
                + endTime.ToLocalTime().ToString() + ", Distande: "
                + distanceDecimeters.ToString() + ", AvSpeed: " + GetAverageSpeed().ToString();
        }

        public int TimeBegin
        {
            get { return this.timeBegin; }
            set { this.timeBegin = value; }
        }
        public int TimeEnd
        {
            get { return this.timeEnd; }
            set { this.timeEnd = value; }
        }
        public double DistanceDecimeters
        {
            get { return this.distanceDecimeters; }
        }
        public double BeginLon
        {
            get { return this.beginLon; }
        }
        public double BeginLat
        {
            get { return this.beginLat; }
        }
        public double EndLon
        {
            get { return this.endLon; }
        }
        public double EndLat
        {
            get { return this.endLat; }
        }
        public etActionType ActionType
        {
            get { return this.actionType; }
            set { this.actionType = value; }
        }

        /// <summary>
        /// Scales distance per time unit by 0.36: 1000 decimeters over 10 units gives 0.36 * 100 =
        /// 36, which is km/h if the times are seconds. Zero or negative distance, or an end not
        /// after the begin, returns 0 instead of dividing.
        /// </summary>
        public double GetAverageSpeed()
        {
            if ((distanceDecimeters > 0) && this.TimeEnd - this.TimeBegin >0 )
                return .36 * ((double)distanceDecimeters / (double)(this.TimeEnd - this.TimeBegin));
            else
                return 0;
        }

        #endregion
    }
}

/*
 * Wraps an STActionManeuver record as an ActionBase of kind AManeuver. It adds a maximum speed, a
 * number of stops, a drive time and a stop time, each copied as an integer from the record. These
 * extra values are read-only and left out of ToString, which shows only the shared base fields.
 * DriveTime and StopTime are stored as given; nothing here checks them against TimeEnd minus
 * TimeBegin.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionManeuver : ActionBase
    {
        private int nMaxSpeed;
        private int nNumStops;
        private int nDriveTime;
        private int nStopTime;

        public ActionManeuver(STActionManeuver pManeuver)
        {
            distanceDecimeters = pManeuver.DistanceDecimeters;
            timeBegin = pManeuver.TimeBegin;
            timeEnd = pManeuver.TimeEnd;
            beginLon = pManeuver.BeginLongitude;
            beginLat = pManeuver.BeginLatitude;
            endLon = pManeuver.EndLongitude;
            endLat = pManeuver.EndLatitude;
            nMaxSpeed = pManeuver.MaxSpeed;
            nDriveTime = pManeuver.DriveTime;
            nStopTime =  pManeuver.StopTime;
            nNumStops = pManeuver.NumStops;
            actionType = etActionType.AManeuver;
        }

        #region getters and setters

        public int MaxSpeed
        {
            get { return nMaxSpeed; }
        }
        public int NumStops
        {
            get { return nNumStops; }
        }
        public int DriveTime
        {
            get { return nDriveTime; }
        }
        public int StopTime
        {
            get { return nStopTime; }
        }

        public override string ToString()
        {
            return "Maneuver - " + base.ToString();
        }

        #endregion
    }
}

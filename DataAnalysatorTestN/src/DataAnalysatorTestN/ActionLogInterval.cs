/*
 * Wraps an STActionLogInterval record as an ActionBase of kind ALogInterval, adding the interval's
 * maximum and minimum speed as integers read from the record. Both speeds are read-only and are
 * left out of ToString. GetAverageSpeed in the base is computed from distance and time on its own,
 * not from these values.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionLogInterval: ActionBase
    {
        private int maxSpeed;
        private int minSpeed;

        public ActionLogInterval(STActionLogInterval pLogInterval)
        {
            distanceDecimeters = pLogInterval.DistanceDecimeters;
            timeBegin = pLogInterval.TimeBegin;
            timeEnd = pLogInterval.TimeEnd;
            beginLon = pLogInterval.BeginLongitude;
            beginLat = pLogInterval.BeginLatitude;
            endLon = pLogInterval.EndLongitude;
            endLat = pLogInterval.EndLatitude;
            actionType = etActionType.ALogInterval;
            maxSpeed = pLogInterval.MaxSpeed;
            minSpeed = pLogInterval.MinSpeed;
        }

        #region getters and setters

        public int MaxSpeed
        {
            get { return maxSpeed; }
        }

        public override string ToString()
        {
            return "LogInterval - " + base.ToString();
        }

        public int MinSpeed
        {
            get { return this.minSpeed; }
        }
        #endregion
    }
}

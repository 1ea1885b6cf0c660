/*
 * Wraps an STActionTimeChange record as an ActionBase of kind ATimeChange by copying its distance,
 * times and coordinates, and puts "TimeChange - " in front of the base text.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    class ActionTimeChange : ActionBase
    {
        public ActionTimeChange(STActionTimeChange pTimeChange)
        {
            distanceDecimeters = pTimeChange.DistanceDecimeters;
            timeBegin = pTimeChange.TimeBegin;
            timeEnd = pTimeChange.TimeEnd;
            beginLon = pTimeChange.BeginLongitude;
            beginLat = pTimeChange.BeginLatitude;
            endLon = pTimeChange.EndLongitude;
            endLat = pTimeChange.EndLatitude;
            actionType = etActionType.ATimeChange;
        }

        public override string ToString()
        {
            return "TimeChange - " + base.ToString();
        }
    }
}

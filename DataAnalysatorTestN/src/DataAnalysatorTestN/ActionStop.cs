/*
 * Wraps an STActionStop record as an ActionBase of kind AStop by copying its distance, times and
 * coordinates, and puts "Stop - " in front of the base text.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    class ActionStop : ActionBase
    {


        public ActionStop(STActionStop pStop)
        {
            distanceDecimeters = pStop.DistanceDecimeters;
            timeBegin = pStop.TimeBegin;
            timeEnd = pStop.TimeEnd;
            beginLon = pStop.BeginLongitude;
            beginLat = pStop.BeginLatitude;
            endLon = pStop.EndLongitude;
            endLat = pStop.EndLatitude;
            actionType = etActionType.AStop; 
        }

        public override string ToString()
        {
            return "Stop - " + base.ToString();
        }
    }
}

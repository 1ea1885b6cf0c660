/*
 * Wraps an STActionBegin record as an ActionBase of kind ABegin by copying its distance, times and
 * coordinates, and puts "Begin - " in front of the base text.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    class ActionBegin : ActionBase
    {
        public ActionBegin(STActionBegin pBegin)
        {
            distanceDecimeters = pBegin.DistanceDecimeters;
            timeBegin = pBegin.TimeBegin;
            timeEnd = pBegin.TimeEnd;
            beginLon = pBegin.BeginLongitude;
            beginLat = pBegin.BeginLatitude;
            endLon = pBegin.EndLongitude;
            endLat = pBegin.EndLatitude;
            actionType = etActionType.ABegin; 
        }

        public override string ToString()
        {
            return "Begin - " + base.ToString();
        }
    }
}

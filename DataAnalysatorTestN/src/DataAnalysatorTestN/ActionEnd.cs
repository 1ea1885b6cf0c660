/*
 * Wraps an STActionEnd record as an ActionBase of kind AEnd by copying its distance, times and
 * coordinates, and puts "End - " in front of the base text.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    class ActionEnd : ActionBase
    {
        public ActionEnd(STActionEnd pEnd)
        {
            distanceDecimeters = pEnd.DistanceDecimeters;
            timeBegin = pEnd.TimeBegin;
            timeEnd = pEnd.TimeEnd;
            beginLon = pEnd.BeginLongitude;
            beginLat = pEnd.BeginLatitude;
            endLon = pEnd.EndLongitude;
            endLat = pEnd.EndLatitude;
            actionType = etActionType.AEnd;
        }

        public override string ToString()
        {
            return "End - " + base.ToString();
        }
    }
}

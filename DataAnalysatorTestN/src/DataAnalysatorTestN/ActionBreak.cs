/*
 * Wraps an STActionBreak record as an ActionBase of kind ABreak by copying its distance, times and
 * coordinates, and puts "Break - " in front of the base text.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    class ActionBreak : ActionBase
    {
        public ActionBreak(STActionBreak pBreak)
        {
            distanceDecimeters = pBreak.DistanceDecimeters;
            timeBegin = pBreak.TimeBegin;
            timeEnd = pBreak.TimeEnd;
            beginLon = pBreak.BeginLongitude;
            beginLat = pBreak.BeginLatitude;
            endLon = pBreak.EndLongitude;
            endLat = pBreak.EndLatitude;
            actionType = etActionType.ABreak; 
        }


        public override string ToString()
        {
            return "Break - " + base.ToString();
        }
    }
}

/*
 * Wraps an STActionFakeInterval record as an ActionBase of kind AFakeInterval, carrying only the
 * shared distance, time and coordinate fields.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionFakeInterval : ActionBase
    {
        public ActionFakeInterval(STActionFakeInterval pFakeInterval)
        {
            distanceDecimeters = pFakeInterval.DistanceDecimeters;
            timeBegin = pFakeInterval.TimeBegin;
            timeEnd = pFakeInterval.TimeEnd;
            beginLon = pFakeInterval.BeginLongitude;
            beginLat = pFakeInterval.BeginLatitude;
            endLon = pFakeInterval.EndLongitude;
            endLat = pFakeInterval.EndLatitude;
            actionType = etActionType.AFakeInterval;
        }

        #region getters and setters

        /// <summary>
        /// This text is the same as ActionLogInterval's, so only ActionType tells the two apart.
        /// </summary>
        public override string ToString()
        {
            return "LogInterval - " + base.ToString();
        }

        #endregion
    }
}

/*
 * Wraps an STActionMovementTag record as an ActionBase of kind AMovementTag, carrying an integer
 * tag copied from the record along with the shared fields.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionMovementTag : ActionBase
    {
        private int m_nTag;

        /// <summary>
        /// Unlike the other copied values, the tag can be overwritten after construction, and
        /// ToString does not include it.
        /// </summary>
        public int Tag
        {
            get
            {
                return m_nTag;
            }
            set
            {
                m_nTag = value;
            }
        }
        public ActionMovementTag(STActionMovementTag pMovementTag)
        {
            distanceDecimeters = pMovementTag.DistanceDecimeters;
            timeBegin = pMovementTag.TimeBegin;
            timeEnd = pMovementTag.TimeEnd;
            beginLon = pMovementTag.BeginLongitude;
            beginLat = pMovementTag.BeginLatitude;
            endLon = pMovementTag.EndLongitude;
            endLat = pMovementTag.EndLatitude;
            actionType = etActionType.AMovementTag;
            m_nTag = pMovementTag.Tag;
        }

        #region getters and setters

        public override string ToString()
        {
            return "MovementTag - " + base.ToString();
        }

        #endregion
    }
}

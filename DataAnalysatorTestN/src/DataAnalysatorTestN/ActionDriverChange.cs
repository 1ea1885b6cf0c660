/*
 * Wraps an STActionDriverChange record as an ActionBase of kind ADriverChange. Besides the shared
 * fields, it keeps the driver name, card ID, a raw channel number and a check time. The Chanel
 * property reduces the raw number to two cases, while ToString prints the raw number.
 */
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class ActionDriverChange : ActionBase
    {
        public enum EChannel
        {
            eDriver,
            eOther
        };

        private int chanel;
        private string drivername;
        private string cardid;
        private int timechecked;

        public ActionDriverChange(STActionDriverChange pDriverChange)
        {
            distanceDecimeters = pDriverChange.DistanceDecimeters;
            timeBegin = pDriverChange.TimeBegin;
            timeEnd = pDriverChange.TimeEnd;
            beginLon = pDriverChange.BeginLongitude;
            beginLat = pDriverChange.BeginLatitude;
            endLon = pDriverChange.EndLongitude;
            endLat = pDriverChange.EndLatitude;
            chanel = pDriverChange.Chanel;
            drivername = pDriverChange.DriverName;
            cardid = pDriverChange.CardID;
            timechecked = pDriverChange.TimeChecked;
            actionType = etActionType.ADriverChange;
        }

        public override string ToString()
        {
            // Prints the raw channel integer rather than the EChannel mapping, so a stored -1
            // shows as -1.
            return "Driver Change - Name: " + DriverName + " CardID: "
                + cardid + "Chanel: " + chanel.ToString() + "  " + base.ToString();
        }
        #region getters and setters

        public EChannel Chanel
        {
            get
            {
                // Only 1 and -1 count as the driver channel; 0, 2 or any other value maps to
                // eOther.
                if (chanel == 1 || chanel == -1)
                {
                    return EChannel.eDriver;
                }
                return EChannel.eOther;
            }
        }

        public string DriverName
        {
            get { return this.drivername; }
        }
        public string CardID
        {
            get { return this.cardid; }
        }
        public int TimeChecked
        {
            get { return this.timechecked; }
        }
        #endregion
    }
}

/*
 * Copies an ObvaZo STRFIDCardInfo record into read-only properties and orders instances by
 * timestamp, so collections of them can be sorted chronologically.
 */
using System;

using ObvaZo;

namespace DataAnalysatorTestN
{
    public class RFIDClassInfo : IComparable
    {
        public int nHID { get; private set; }
        public string strIDCardNumber { get; private set; }
        public int nTimeStamp { get; private set; }
        public int nCardType { get; private set; }

        public RFIDClassInfo(STRFIDCardInfo rfidcardinfo)
        {
            nHID = rfidcardinfo.HID;
            strIDCardNumber = rfidcardinfo.IDCardNumber;
            nTimeStamp = rfidcardinfo.TimeStamp;
            nCardType = rfidcardinfo.CardType;
        }

        #region IComparable Members

        /// <summary>
        /// Only nTimeStamp is compared, so two cards with equal times compare as 0 whatever their
        /// IDs. A non-RFIDClassInfo argument throws InvalidCastException, and null throws
        /// NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            RFIDClassInfo right = (RFIDClassInfo)obj;

            if (this.nTimeStamp < right.nTimeStamp) return -1;
            if (this.nTimeStamp > right.nTimeStamp) return 1;
            return 0;
        }

        #endregion
    }
}

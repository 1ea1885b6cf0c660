/*
 * Holds one broken-rule event created from an integer UTC time. The constructor keeps the raw
 * number and derives UTC and local DateTime values from it once. Device, rule type, start/stop
 * state, position and alert ID are filled in afterwards through setters. BrokenRuleCombined adds
 * alarm text, name and ID, and passes its time straight to the base constructor.
 */
using System;

namespace DataAnalysatorTestN
{
    public class BrokenRule
    {
        private DateTime localTime;
        private DateTime utcTime;
        private int nTime;
        private int nDeviceID;
        private ERuleType ruleType;
        private EStartStop startStop;
        private double longitude;
        private double latitude;
        private int nAlertID;

        /// <summary>
        /// Both DateTime values come from the same ReportDataLoader.ConvertFromUnixTimestamp
        /// result, so they describe the same instant. Local time is fixed by the machine's time
        /// zone when the object is built. The time properties have no setters, so a different time
        /// needs a new object.
        /// </summary>
        public BrokenRule(int nUtcTime)
        {
            nTime = nUtcTime;
            localTime = ReportDataLoader.ConvertFromUnixTimestamp(nUtcTime).ToLocalTime();
            utcTime = ReportDataLoader.ConvertFromUnixTimestamp(nUtcTime);
        }

        public DateTime LocalTime
        {
            get { return localTime; }
        }

        public DateTime UtcTime
        {
            get { return utcTime; }
        }

        public int UtcTimeInt
        {
            get { return nTime; }
        }

        public int NDeviceID
        {
            get { return nDeviceID; }
            set { nDeviceID = value; }
        }

        public ERuleType RuleType
        {
            get { return ruleType; }
            set { ruleType = value; }
        }

        public EStartStop StartStop
        {
            get { return startStop; }
            set { startStop = value; }
        }

        public override string ToString()
        {
            // Shows local time, not UTC, so the same event prints differently on machines in other
            // time zones.
            return "time: " + localTime.ToString() + ", Device: " + NDeviceID +", RuleType: " +RuleType + ", S: " + StartStop;
        }

        public double Longitude
        {
            get { return longitude; }
            set { longitude = value; }
        }

        public double Latitude
        {
            get { return latitude; }
            set { latitude = value; }
        }

        public int NAlertID
        {
            get { return nAlertID; }
            set { nAlertID = value; }
        }
    }

    public class BrokenRuleCombined : BrokenRule
    {
        private string strAlarmText;

        public string AlarmText
        {
            get { return strAlarmText; }
            set { strAlarmText = value; }
        }
        private string strAlarmName;

        public string AlarmName
        {
            get { return strAlarmName; }
            set { strAlarmName = value; }
        }
        private int nAlarmID;

        public int AlarmID
        {
            get { return nAlarmID; }
            set { nAlarmID = value; }
        }   

        /// <summary>
        /// Until they are set, the alarm strings are null and AlarmID is 0.
        /// </summary>
        public BrokenRuleCombined(int nTime)
            : base(nTime)
        {
        }
    }
}

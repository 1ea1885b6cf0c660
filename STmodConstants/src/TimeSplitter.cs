/*
 * Turns a time range into an ordered list of boundary points. SplitTime picks splitting by day, by
 * week, by month or no splitting from an integer cast to ESplitParam; any other value gets no
 * splitting. Each list opens with eSplitBegin at the range start and closes with eSplitEnd at the
 * range end. Between them are eSplitChange points at each midnight, Monday midnight or first of a
 * month after the start day and not later than the end.
 */
using System;
using System.Collections.Generic;

namespace STmodConstants
{
    /// <summary>
    /// One boundary point: its kind and its time.
    /// </summary>
    public class Split
    {
        
        public ESplitType splitType;
        public  DateTime dtPeriod;

        public Split(ESplitType type, DateTime period)
        {
            this.splitType = type;
            this.dtPeriod = period;
        }
    }

    public class TimeSplitter
    {
        public static List<Split> SplitTime(DateTime dtTimeBegin, DateTime dtTimeEnd, Int32 nSplitParam)
        {
            switch ((ESplitParam)nSplitParam)
            {
                case ESplitParam.eSplitByDay:
                    return SplitByDay(dtTimeBegin, dtTimeEnd);
                case ESplitParam.eSplitByWeek:
                    return SplitByWeek(dtTimeBegin, dtTimeEnd);
                case ESplitParam.eSplitByMonth:
                    return SplitByMonth(dtTimeBegin, dtTimeEnd);
                case ESplitParam.eSplitNo:
                default:
                    return NoSplit(dtTimeBegin, dtTimeEnd);

            }
        }

        private static List<Split> SplitByDay(DateTime dtTimeBegin, DateTime dtTimeEnd)
        {
            List<Split> retSplit = new List<Split>();

            retSplit.Add(new Split( ESplitType.eSplitBegin, dtTimeBegin));
            // Example: begin on day 3 at 15:00 and end on day 5 at 12:00 give begin, changes at
            // day 4 and day 5 midnight, then end.
            DateTime dtDayCounter = new DateTime(dtTimeBegin.Year, dtTimeBegin.Month, dtTimeBegin.Day, 0, 0, 0);
            while (true)
            {
                dtDayCounter = dtDayCounter.AddDays(1);
                // A change exactly at dtTimeEnd is kept, so it shares its time with the eSplitEnd
                // point.
                if (dtDayCounter.Ticks > dtTimeEnd.Ticks)
                    break;
                retSplit.Add(new Split(ESplitType.eSplitChange, dtDayCounter));
            }

            retSplit.Add(new Split(ESplitType.eSplitEnd, dtTimeEnd));            

            return retSplit;

        }

        private static List<Split> SplitByWeek(DateTime dtTimeBegin, DateTime dtTimeEnd)
        {

            List<Split> retSplit = new List<Split>();
            
            retSplit.Add(new Split(ESplitType.eSplitBegin, dtTimeBegin));
            // Counting starts the day after the begin date, so a begin on a Monday gets its first
            // change one week later.
            DateTime dtWeekDayCounter = new DateTime(dtTimeBegin.Year, dtTimeBegin.Month, dtTimeBegin.Day, 0, 0, 0).AddDays(1);
            // Moves forward to the first Monday after the begin date, then steps back one
            // week so the loop's first +7 lands on that Monday.
            while (dtWeekDayCounter.DayOfWeek != DayOfWeek.Monday)
                dtWeekDayCounter = dtWeekDayCounter.AddDays(1);
            dtWeekDayCounter = dtWeekDayCounter.AddDays(-7);
             while (true)
            {
                dtWeekDayCounter = dtWeekDayCounter.AddDays(7);
                if (dtWeekDayCounter.Ticks > dtTimeEnd.Ticks)
                    break;                
                retSplit.Add(new Split(ESplitType.eSplitChange, dtWeekDayCounter));
            }

            retSplit.Add(new Split(ESplitType.eSplitEnd, dtTimeEnd));


            return retSplit;
        }

        private static List<Split> SplitByMonth(DateTime dtTimeBegin, DateTime dtTimeEnd)
        {

            List<Split> retSplit = new List<Split>();

            retSplit.Add(new Split(ESplitType.eSplitBegin, dtTimeBegin));
            // Example: begin on day 15 of a month and end on day 10 two months later give changes
            // on day 1 of each of the next two months.
            DateTime dtMonthCounter = new DateTime(dtTimeBegin.Year, dtTimeBegin.Month, 1, 0, 0, 0);
            while (true)
            {
                dtMonthCounter = dtMonthCounter.AddMonths(1);
                if (dtMonthCounter.Ticks > dtTimeEnd.Ticks)
                    break;
                retSplit.Add(new Split(ESplitType.eSplitChange, dtMonthCounter));
            }
            retSplit.Add(new Split(ESplitType.eSplitEnd, dtTimeEnd));
            return retSplit;
        }

        /// <summary>
        /// Two points only: begin and end.
        /// </summary>
        private static List<Split> NoSplit(DateTime dtTimeBegin, DateTime dtTimeEnd)
        {
            List<Split> retSplit = new List<Split>();

            retSplit.Add(new Split(ESplitType.eSplitBegin, dtTimeBegin));
            retSplit.Add(new Split(ESplitType.eSplitEnd, dtTimeEnd));

            return retSplit;
        }
    }
}

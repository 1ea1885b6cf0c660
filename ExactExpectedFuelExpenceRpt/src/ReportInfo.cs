/*
 * Holds one device's report figures as public fields with no logic of its own: overall refuel,
 * distance and time totals with an expected expense, plus a period's exact refuel, distance,
 * expense and percentage.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using STReportIntrfc;

namespace ExactExpectedFuelExpenceRpt
{
    class ReportInfo
    {
        public string strDevice = "";

        public Double dTotalRefuel;
        public Double dTotalDistance;
        public TimeSpan tmsTotalTime;
        public Double dExpectedExpense;

        public int nPeriodBegin;
        public DateTime dtPeriodBegin;
        public int nPeriodEnd;
        public DateTime dtPeriodEnd;
        public Double dExactRefuel;
        public Double dExactDistance;
        public Double dExactExpense;
        public Double dPercent;
        /// <summary>
        /// Starts false, and nothing in this class changes it, so a caller must set it.
        /// </summary>
        public Boolean bComplete = false;
    }
}

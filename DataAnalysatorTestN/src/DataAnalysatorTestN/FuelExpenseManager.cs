/*
 * Keeps, per device ID, a list of fuel results calculated for time periods. Initialize must run
 * first, since it creates the table and registers the device IDs. CalculateExpenceForPeriod then
 * derives a result for a registered device from the loader's action list and appends it.
 * GetDataPerPeriod later finds a stored result by its exact begin and end timestamps. Clear
 * empties every list and the table but keeps the table object for reuse.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace DataAnalysatorTestN
{
    /// <summary>
    /// One period's result: times are Unix seconds, distance is in meters, norm and expense are
    /// liters per 100 km, and the liter totals are absolute amounts.
    /// </summary>
    public class FuelExpencePerPeriod
    {
        public int nTimeBegin;
        public int nTimeEnd;
        public double dFuelNorm;
        public double dFuelExpense;
        public double dTotalLitersEconomy;
        public int nTotalDistance;
        public double dTotalLitersDrained;
    }

    public class FuelExpenseManager
    {
        private Hashtable m_InfoHash = null;

        public void Initialize(List<string> listDevices)
        {
            if (m_InfoHash != null)
            {
                Clear();
            }
            else
            {
                m_InfoHash = new Hashtable();
            }
            // Only the text before the first space becomes the ID, so "12 truck" registers 12;
            // int.Parse throws on a non-numeric token and Hashtable.Add throws on a repeated ID.
            foreach (string wholeDeviceIDString in listDevices)
            {
                ArrayList alForCurDeviceID = new ArrayList();
                string[] arrDevicesStrings = wholeDeviceIDString.Split(new char[] { ' ' });
                int curDeviceID = int.Parse(arrDevicesStrings[0]);
                m_InfoHash.Add(curDeviceID, alForCurDeviceID);
            }
        }

        public void Clear()
        {
            if (m_InfoHash == null)
            {
                return;
            }
            foreach (DictionaryEntry entry in m_InfoHash)
            {
                ArrayList alForCurDevID = (ArrayList)entry.Value;
                alForCurDevID.Clear();
            }
            m_InfoHash.Clear();
        }

        public FuelExpencePerPeriod GetDataPerPeriod(int nDID, int nTimeBegin, int nTimeEnd)
        {
            if (m_InfoHash.Contains(nDID))
            {
                ArrayList alForCurDevID = (ArrayList)m_InfoHash[nDID];
                for (int i = 0; i < alForCurDevID.Count; i++)
                {
                    FuelExpencePerPeriod objExpPerPeriod = (FuelExpencePerPeriod)alForCurDevID[i];
                    // Both timestamps must match exactly; if the same period was calculated twice,
                    // the first stored entry is returned.
                    if (objExpPerPeriod.nTimeBegin == nTimeBegin && objExpPerPeriod.nTimeEnd == nTimeEnd)
                    {
                        return objExpPerPeriod;
                    }
                }
            }
            return null;
        }

        public FuelExpencePerPeriod CalculateExpenceForPeriod(ref ReportDataLoader objRptDataLoader, int nDeviceID, DateTime dtDateFrom, DateTime dtDateTo)
        {
            if (!m_InfoHash.Contains(nDeviceID))
            {
                return null;
            }
            FuelExpencePerPeriod objExpence = new FuelExpencePerPeriod();
            // Dates are converted to UTC before the Unix conversion; these stamps are the keys
            // GetDataPerPeriod matches on.
            objExpence.nTimeBegin = ReportDataLoader.ConvertToUnixTimestamp(dtDateFrom.ToUniversalTime());
            objExpence.nTimeEnd = ReportDataLoader.ConvertToUnixTimestamp(dtDateTo.ToUniversalTime());
            STDevice pDevice = objRptDataLoader.StDeviceGroupInfo.GetDevice(nDeviceID);
            SplitParams spParams = new SplitParams();
            spParams.rfidSplit = true;
            ReportResult roResult = objRptDataLoader.GetActionList(pDevice.BoxID);
            double dTotalMileage = ((ObvaZo.ISTMapDevice)roResult.Conclusion).MileageEndInMeters -
                ((ObvaZo.ISTMapDevice)roResult.Conclusion).MileageBeginInMeters;
            objExpence.nTotalDistance = (int)dTotalMileage;
            objExpence.dFuelNorm = ((ObvaZo.ISTMapDevice)roResult.Conclusion).FuelNormal;
            double dTotalFillUp = 0.0;
            objExpence.dTotalLitersDrained = 0.0;
            // Ignored refuels are skipped; a positive Fuel counts as a fill-up, while zero or
            // negative amounts are summed into dTotalLitersDrained, which therefore stays at zero
            // or below.
            foreach (RefuelAnalyser refuel in roResult.refuelListAnalyser)
            {
                if (!refuel.Ignored)
                {
                    if (refuel.Fuel > 0)
                    {
                        dTotalFillUp += refuel.Fuel;
                    }
                    else
                    {
                        objExpence.dTotalLitersDrained += refuel.Fuel;
                    }
                }
            }
            // Expense in liters per 100 km is start fuel plus fill-ups minus end fuel, divided by
            // kilometers: 50 + 40 − 30 = 60 L over 200000 m (200 km) gives 30. Dividing by 1000.0
            // keeps the math in floating point; a zero distance leaves the expense at 0.
            if (objExpence.nTotalDistance != 0)
            {
                objExpence.dFuelExpense = (((ObvaZo.ISTMapDevice)roResult.Conclusion).FuelBegin + 
                    dTotalFillUp - ((ObvaZo.ISTMapDevice)roResult.Conclusion).FuelEnd) / (objExpence.nTotalDistance / 1000.0) * 100;
            }
            objExpence.dTotalLitersEconomy = 0.0;
            // Economy in liters is the per-100-km gap times the distance in hundreds of km: norm
            // 35, expense 30 and 200000 m give 5 × 200000 / 100000 = 10 L. An expense above the
            // norm makes it negative.
            if (objExpence.nTotalDistance != 0)
            {
                objExpence.dTotalLitersEconomy = (objExpence.dFuelNorm - objExpence.dFuelExpense) * 
                    objExpence.nTotalDistance / 100000;
            }

            ArrayList alForCurDevID = (ArrayList)m_InfoHash[nDeviceID];
            alForCurDevID.Add(objExpence);
            return objExpence;
        }
    }

}

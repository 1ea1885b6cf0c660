/*
 * Wraps a tank-data component so callers work with plain .NET objects instead of its records. A
 * caller builds a TanksManager around a component instance, calls LoadTankData for a device and
 * time range, and then asks for lists. GetTanksList, GetRefuelsFromList and GetRefuelsToList each
 * read the component's count, then copy every indexed record into a new Tank, RefuelFrom or
 * RefuelTo. Integer codes become enum values by direct cast, and integer flags become bools. The
 * wrapper holds no state of its own beyond the component reference, so every list reflects
 * whatever the component holds when it is called.
 */
using System;
using System.Collections.Generic;
using ObvaZo;

namespace RentaTro
{
    /// <summary>
    /// Holds one tank sensor's usage and channel, cast directly from the component's integer codes.
    /// </summary>
    public class TankSensor
    {
        /// <summary>
        /// Casting an int to an enum does not check range, so a code with no matching enum member
        /// is kept as that raw number.
        /// </summary>
        public TankSensor(STTankSensor sensor)
        {
            Usage = (ETankUsage)sensor.Usage;
            Channel = (ETankRFIDChannel)sensor.RFIDChannel;
        }

        public ETankUsage Usage;
        public ETankRFIDChannel Channel;
    }

    public class Tank
    {
        /// <summary>
        /// Reads all sensors eagerly, so later changes in the component are not reflected.
        /// </summary>
        public Tank(STTank tank)
        {
            Capacity = tank.Capacity;
            DeviceID = tank.DeviceID;
            Name = tank.Name;
            Latitude = tank.Latitude;
            Longitude = tank.Longitude;
            Type = (ETankType)tank.Type;
            TankID = tank.TankID;
            // The count is read once before the loop, so indices run from 0 to count minus 1. A
            // count of zero or less leaves ListSensors empty.
            int nSensorsCount = tank.GetSensorsCount();
            for (int sensorInd = 0; sensorInd < nSensorsCount; sensorInd++)
            {
                ListSensors.Add(new TankSensor(tank.GetSensor(sensorInd)));
            }
        }

        public ETankType Type;
        public int DeviceID;
        public int Capacity;
        public string Name;
        public double Latitude;
        public double Longitude;
        public int TankID;
        /// <summary>
        /// It is initialised at declaration so the constructor can add to it, and it stays an empty
        /// list, not null, for a tank without sensors.
        /// </summary>
        public List<TankSensor> ListSensors = new List<TankSensor>();
    }

    public class RefuelFrom
    {
        public RefuelFrom(STTankRefuelFrom refuel)
        {
            // Any positive flag counts as true; zero or negative leaves the field false.
            if (refuel.HasUser > 0)
            {
                HasUser = true;
            }
            if (refuel.HasUserFuel > 0)
            {
                HasUserFuel = true;
            }
            DeviceID = refuel.DeviceID;
            FuelSystem = refuel.FuelSystem;
            FuelUser = refuel.FuelUser;
            TankID = refuel.TankID;
            TimeBegin = refuel.TimeBegin;
            TimeEnd = refuel.TimeEnd;
            Usage = (ETankUsage)refuel.Usage;
            Method = (ETankMethod)refuel.Method;
            // The component's lowercase rfid field is copied to RFID.
            RFID = refuel.rfid;
            Note = refuel.Note;
            TotalBegin = refuel.TotalBegin;
            TotalEnd = refuel.TotalEnd;
            ClientNumber = refuel.ClientNumber;
            ClientName = refuel.ClientName;
        }

        public bool HasUser;
        public bool HasUserFuel;
        public int DeviceID;
        public double FuelSystem;
        public double FuelUser;
        public int TankID;
        public int TimeBegin;
        public int TimeEnd;
        public ETankUsage Usage;
        public ETankMethod Method;
        public string RFID;
        public string Note;
        public int TotalBegin;
        public int TotalEnd;
        public string ClientNumber;
        public string ClientName;
    }

    public class RefuelTo
    {
        public RefuelTo(STTankRefuelTo refuel)
        {
            // This follows the same rule as RefuelFrom: a flag of 1 or 5 sets HasSystem, and 0 or
            // -1 leaves it false.
            if (refuel.HasSystem > 0)
            {
                HasSystem = true;
            }
            if (refuel.HasUser > 0)
            {
                HasUser = true;
            }
            FuelSystem = refuel.FuelSystem;
            FuelUser = refuel.FuelUser;
            TankID = refuel.TankID;
            TimeBegin = refuel.TimeBegin;
            TimeEnd = refuel.TimeEnd;
            Note = refuel.Note;
        }

        public bool HasUser;
        public bool HasSystem;
        public int TankID;
        public int TimeBegin;
        public int TimeEnd;
        public double FuelSystem;
        public double FuelUser;
        public string Note;
    }

    public class TanksManager
    {
        /// <summary>
        /// This is the only state in the class; every public method reads from or calls into this
        /// instance.
        /// </summary>
        ObvaZo.STTankManager1 m_tankManager;

        /// <summary>
        /// Construction stores the reference but loads nothing. Lists requested before LoadTankData
        /// show whatever the component already holds.
        /// </summary>
        public TanksManager(ObvaZo.STTankManager1 tankManager)
        {
            m_tankManager = tankManager;
        }

        /// <summary>
        /// The component takes and returns integer flags; only a result of exactly 1 counts as
        /// success.
        /// </summary>
        public bool LoadTankData(ObvaZo.STDeviceManager boxManager, int nBoxID, int nTimeBegin, int nTimeEnd, bool bClear)
        {
            // The bool is turned into the component's integer flag: true becomes 1 and false
            // becomes 0.
            int iClear = 0;
            if (bClear) iClear = 1;
            // Any other result, such as 0, 2 or -1, returns false.
            return m_tankManager.LoadTankData(boxManager, nBoxID, nTimeBegin, nTimeEnd, iClear) == 1;
        }

        /// <summary>
        /// Builds a fresh list on every call from the data loaded by LoadTankData.
        /// </summary>
        public List<Tank> GetTanksList()
        {
            List<Tank> result = new List<Tank>();
            // The count is fetched anew on each call, so a later LoadTankData changes the next
            // list. A count of zero returns an empty list.
            int nTanksCnt = m_tankManager.GetTanksCount();
            for (int i = 0; i < nTanksCnt; i++)
            {
                result.Add(new Tank(m_tankManager.GetTank(i)));
            }
            return result;
        }
        
        public List<RefuelFrom> GetRefuelsFromList()
        {
            List<RefuelFrom> result = new List<RefuelFrom>();
            // The count comes from GetRefuelsCount and is paired with GetRefuelFrom for each
            // index.
            int nRefuelFromCnt = m_tankManager.GetRefuelsCount();
            for (int i = 0; i < nRefuelFromCnt; i++)
            {
                result.Add(new RefuelFrom(m_tankManager.GetRefuelFrom(i)));
            }
            return result;
        }

        public List<RefuelTo> GetRefuelsToList()
        {
            List<RefuelTo> result = new List<RefuelTo>();
            // The count comes from GetRefuelsToCount, which is kept separate from the count used
            // for refuels from a tank.
            int nRefuelToCnt = m_tankManager.GetRefuelsToCount();
            for (int i = 0; i < nRefuelToCnt; i++)
            {
                result.Add(new RefuelTo(m_tankManager.GetRefuelTo(i)));
            }
            return result;
        }

        /// <summary>
        /// Returns 0 when the component leaves the out value unchanged.
        /// </summary>
        public double GetTankCurrentFuel(int nTime, int nTankID)
        {
            double dCurFuel = 0;
            // The call's return value is not checked, so the caller receives only the fuel figure.
            m_tankManager.GetTankCurrentFuel(nTime, nTankID, out dCurFuel);
            return dCurFuel;
        }
    }
}

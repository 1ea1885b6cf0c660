/*
 * Converts between the COM device inventory object and a managed copy in both directions and
 * forwards analysis calls to the wrapped manager. After analysis it marks each region group that
 * fails the manager's user validation. It also looks up inventory and type names, falling back to
 * fixed text when the key is empty or the lookup returns an empty string.
 */
using System.Collections.Generic;
using ObvaZo;

namespace DataAnalysatorTestN
{
    /// <summary>
    /// Thin wrapper over the COM STGardatixManager for device inventory and region analysis.
    /// </summary>
    public class GardatixManager
    {
        private STGardatixManager m_manager;
        public STGardatixManager Manager
        {
            get { return m_manager; }
            set { m_manager = value; }
        }

        public GardatixManager(STGardatixManager manager)
        {
            m_manager = manager;
        }

        /// <summary>
        /// Fetches the COM inventory for the device and copies it into a new managed object; the
        /// COM object is not kept.
        /// </summary>
        public GardatixDeviceInventar GetDeviceInventarInfo(int nDeviceID)
        {
            GardatixDeviceInventar di = new GardatixDeviceInventar(m_manager.GetDevInventar(nDeviceID));
            return di;
        }

        /// <summary>
        /// Builds a new COM object from the managed copy and writes it under adi.nDeviceID, so any
        /// changes to the copy's RFID flag and sensor list are sent back this way.
        /// </summary>
        public void SetDeviceInventarInfo(GardatixDeviceInventar adi)
        {
            m_manager.SetDevInventar(adi.nDeviceID, adi.GetObject());
        }

        /// <summary>
        /// Runs the manager's analysis first so regions and groups exist, then visits every group
        /// of every region; a group failing IsGroupUserValid gets UserInvalidReason 1, and valid
        /// groups are left unchanged rather than reset.
        /// </summary>
        public void FinishAnalyse()
        {
            m_manager.FinishAnalyse();

            for (int i = 0; i < Manager.NumGardatixRegions; ++i)
            {
                STGardatixRegion reg = Manager.GetGardatixRegion(i);
                for (int j = 0; j < reg.NumGardatixGroup; ++j)
                {
                    STGardatixGroup g = reg.GetGardatixGroup(j);
                    if (!Manager.IsGroupUserValid(g))
                        g.UserInvalidReason = 1;
                }
            }
        }

        public void Clear()
        {
            m_manager.Clear();
        }

        /// <summary>
        /// Managed copy of a COM GardatixDevInventar; nDeviceSensor is not filled from the COM object
        /// nor written back by GetObject.
        /// </summary>
        public class GardatixDeviceInventar
        {
            public int nDeviceID;
            public int nDeviceSensor;
            public bool bUseRFID;
            public List<SensInfo> nDeviceSensorArr;

            /// <summary>
            /// CheckRFID counts as true only when it equals 1; sensors are copied by index from 0
            /// to NumSensors - 1, keeping their order.
            /// </summary>
            public GardatixDeviceInventar(GardatixDevInventar adi)
            {
                nDeviceID = adi.DeviceID;
                if (adi.CheckRFID == 1)
                    bUseRFID = true;
                else
                    bUseRFID = false;

                nDeviceSensorArr = new List<SensInfo>();
                for (int i = 0; i < adi.NumSensors; ++i)
                {
                    // SensInfo is a struct, so each si is a value copied into the list; both
                    // fields are assigned before the Add, which satisfies definite assignment.
                    SensInfo si;
                    si.nSensorID = adi.GetSensorID(i);
                    si.nSensorState = adi.GetSensorState(i);
                    nDeviceSensorArr.Add(si);
                }
            }

            /// <summary>
            /// Creates a fresh COM object, sets NumSensors to the list count, then writes each
            /// sensor ID and state at indexes 0 to Count - 1.
            /// </summary>
            public ObvaZo.GardatixDevInventar GetObject()
            {
                ObvaZo.GardatixDevInventar i = new ObvaZo.GardatixDevInventarClass();
                i.DeviceID = nDeviceID;
                if (bUseRFID)
                    i.CheckRFID = 1;
                else
                    i.CheckRFID = 0;
                i.NumSensors = nDeviceSensorArr.Count;

                for (int j = 0; j < nDeviceSensorArr.Count; ++j)
                {
                    i.SetSensorID(j, nDeviceSensorArr[j].nSensorID);
                    i.SetSensorState(j, nDeviceSensorArr[j].nSensorState);
                }
                return i;
            }

            /// <summary>
            /// Because this is a value type, a field cannot be assigned through nDeviceSensorArr[j]
            /// directly; a changed entry has to be written back as a whole element.
            /// </summary>
            public struct SensInfo
            {
                public int nSensorID;
                public int nSensorState;
            }
        }

        /// <summary>
        /// Read-only triple of device, sensor and RFID-check flag, set only in the constructor.
        /// </summary>
        public class DevInventarInfo
        {
            private int nDeviceID;
            private int nSensorID;
            private bool bCheckRFID;

            public int DeviceID { get { return nDeviceID; } }
            public int NSensorID { get { return nSensorID; } }
            public bool BCheckRFID { get { return bCheckRFID; } }

            public DevInventarInfo(int nDid, int nSens, bool bCheck)
            {
                nDeviceID = nDid;
                nSensorID = nSens;
                bCheckRFID = bCheck;
            }
        }

        /// <summary>
        /// An empty RFID skips the lookup, and an empty lookup result falls back too; for example,
        /// "" gives "Unknown inventar " with nothing appended.
        /// </summary>
        public string GetInventarName(string strRfid)
        {
            string strInventarName;
            if (strRfid != "")
            {
                strInventarName = Manager.GetInventarName(strRfid);
                if (strInventarName != "")
                    return strInventarName;
            }
            return "Unknown inventar " + strRfid;
        }

        /// <summary>
        /// InventarType 0 is treated as no type and skips the lookup; ag is passed by ref but only
        /// read.
        /// </summary>
        public string GetGardatixTypeName(ref STGardatixGroup ag)
        {
            string strInventarTypeName;
            if (ag.InventarType != 0)
            {
                strInventarTypeName = Manager.GetGardatixTypeName(ag.InventarType);
                if (strInventarTypeName != "")
                    return strInventarTypeName;
            }
            return "Unknown inventar ";
        }

        /// <summary>
        /// An empty RFID returns 0 without calling the manager; otherwise the manager's value is
        /// returned as is.
        /// </summary>
        public double GetInventarNorm(string strRfid)
        {
            if (strRfid != "")
                return Manager.GetIngentarNorma(strRfid);
            return 0;
        }
    }

    public class GardatixConstants
    {
        /// <summary>
        /// Values of STGardatixGroup.ValidReason; 0 is a valid group.
        /// </summary>
        public enum EValidateReason
        {
            VALID = 0,
            VALID_AREA_INCOMPLETE = 1,
            VALID_NUM_GARDATIX_LINE = 2,
            VALID_GARDATIX_LINE_DELTA = 3,
            VALID_4_LINE_OUTSIDE = 4,
            VALID_2_LINE_EQUAL_ANGLE = 5
        }
    }
}

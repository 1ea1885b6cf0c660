/*
 * Plain data holders describe devices, groups, filters, automobiles, brands, owners and calibrated
 * devices. DeviceGroupInfo gathers groups and ungrouped devices into lists. It looks groups up by
 * group id and creates a group when none matches, and it looks devices up by BoxID across both
 * lists. AutomobileToDriverInfo keeps, per automobile ID, a list of automobile/driver pairs in a
 * Hashtable that is created on first add.
 */
using System.Collections.Generic;
using DataAnalysatorTestN;
using ObvaZo;
using System.Collections;
using RentaTro.Dustbin;

namespace DataAnalysatorTestN
{
    /// <summary>
    /// Device record with public mutable fields; BoxID is the value DeviceGroupInfo.GetDevice
    /// matches on, and OwnerID can only be set through the constructor.
    /// </summary>
    public class STDevice
    {
        public bool bHasAnalogSensors;
        public bool bHasDigitalSensors;
        public bool bHasRevCounter;
        public bool bHasTempSensor;
        public bool bHasPressureSensor;
        public string name;
        public int BoxID;
        public int HID;
        public int groupid;
        public int OwnerID { get; private set; }
        public int automobileID;
        public string OwnNumber;
        public string Note;
        public bool IsFake;

        /// <summary>
        /// Arguments are stored as given with no checks; note that the group id comes before the
        /// automobile ID and the owner ID comes last.
        /// </summary>
        public STDevice(string _name, int _boxid, int _hid, int _groupid, int _automobileID, string strOwnNumber, string strNote, bool bIsFake, int _ownerID)
        {
            name = _name;
            BoxID = _boxid;
            HID = _hid;
            groupid = _groupid;
            automobileID = _automobileID;
            OwnNumber = strOwnNumber;
            Note = strNote;
            IsFake = bIsFake;
            OwnerID = _ownerID;
        }

        /// <summary>
        /// Formats BoxID and name, e.g. BoxID 7 and name "A" give "dev: 7, Name: A".
        /// </summary>
        public override string ToString()
        {
            return "dev: " + BoxID + ", Name: " + name;
        }
    }

    /// <summary>
    /// Group of devices; stDeviceList starts empty and is filled by callers, and groupid is the key
    /// DeviceGroupInfo.FindGroup compares.
    /// </summary>
    public class STGroup
    {
        public List<STDevice> stDeviceList;
        public string name;
        public int groupid;

        public STGroup(string _name, int _groupid)
        {
            name = _name;
            groupid = _groupid;
            stDeviceList = new List<STDevice>();
        }
    }

    /// <summary>
    /// The constructor keeps the passed list reference itself, so later changes the caller makes to
    /// that list show up in nDeviceList.
    /// </summary>
    public class STFilter
    {
        public List<int> nDeviceList;
        public string Name;

        public STFilter(List<int> devList, string name)
        {
            nDeviceList = devList;
            Name = name;
        }
    }

    /// <summary>
    /// Automobile record whose fields are set only in the constructor and exposed through read-only
    /// properties.
    /// </summary>
    public class STAutomobile
    {
        int maID; int matype; int moID; int mpID; string mrNo; string mrKind; string strNote; int nLeasingExpirationDate; int nLeasingKmLimit; string strCategory; long lFirstRegistration; string strLeaser;
        public STAutomobile(int aID, int atype, int oID, int pID, string rNo, string rKind, string Note,
            int LeasingExpirationDate, int LeasingKmLimit, string Category, long nFirstRegistration, string Leaser)
        {
            maID = aID;
            matype = atype;
            moID = oID;
            mpID = pID;
            mrNo = rNo;
            mrKind = rKind;
            strNote = Note;
            nLeasingExpirationDate = LeasingExpirationDate;
            nLeasingKmLimit = LeasingKmLimit;
            strCategory = Category;
            lFirstRegistration = nFirstRegistration;
            strLeaser = Leaser;
        }

        public int AutomobileID { get { return maID; } }
        public int AutoTypeID { get { return matype; } }
        public int OwnerID { get { return moID; } }
        public int PictureID { get { return mpID; } }
        public string RegNo { get { return mrNo; } }
        public string RegKind { get { return mrKind; } }
        public string Note { get { return strNote; } }
        public int LeasingExpirationDate { get { return nLeasingExpirationDate; } }
        public int LeasingKmLimit { get { return nLeasingKmLimit; } }
        public string Category { get { return strCategory; } }
        public long FirstRegistration { get { return lFirstRegistration; } }
        public string Leaser { get { return strLeaser; } }
    }

    /// <summary>
    /// Wraps an STDBAutomobileKind and reads from it on each access instead of copying its values.
    /// </summary>
    public class STAutomobileKind
    {
        private STDBAutomobileKind automobileKind;

        public STAutomobileKind(STDBAutomobileKind pAutomobileKind)
        {
            automobileKind = pAutomobileKind;
        }

        public EAutomobileKindType nAutoKindID
        {
            // The int is cast to the enum without checking that the value is a defined member, so
            // unknown ids pass through as unnamed enum values.
            get { return (EAutomobileKindType)automobileKind.AutomobileKindID; }
        }
    }

    public class STBrand
    {
        EAutomobileKindType mautoKindID;
        int mautoTypeID;
        string mcarMakes;
        string mmodel;

        public STBrand(EAutomobileKindType autoKindID, int autoTypeID, string carMakes, string model)
        {
            mautoKindID = autoKindID;
            mautoTypeID = autoTypeID;
            mcarMakes = carMakes;
            mmodel = model;
        }

        public EAutomobileKindType AutomobileKindID { get { return mautoKindID; } }
        public int AutoTypeID { get { return mautoTypeID; } }
        public string CarMakes { get { return mcarMakes; } }
        public string Model { get { return mmodel; } }
    }

    /// <summary>
    /// Owner record that reads ID and Name from the STDBOwner once, at construction.
    /// </summary>
    public class STOwner
    {
        private int m_nID;
        private string m_strName = "";

        public STOwner(STDBOwner owner)
        {
            m_nID = owner.OwnerID;
            m_strName = owner.Name;
        }

        public int ID
        {
            get { return m_nID; }
        }

        public string Name
        {
            get { return m_strName; }
        }
    }

    /// <summary>
    /// Mutable pair of a device ID and how that device was calibrated.
    /// </summary>
    public class CalibratedDevice
    {
        public enum ECalibrationType
        {
            eAuto,
            eManual,
        };

        private int m_nDeviceID;
        public int DeviceID
        {
            get { return m_nDeviceID; }
            set { m_nDeviceID = value; }
        }

        private ECalibrationType m_eCalibType;
        public ECalibrationType CalibType
        {
            get { return m_eCalibType; }
            set { m_eCalibType = value; }
        }
    }

    /// <summary>
    /// Device and group lists, filters and calibrated devices, each starting as an empty list.
    /// </summary>
    public class DeviceGroupInfo
    {
        //for report
        public List<STGroup> stGroupList;
        //no group devices
        public List<STDevice> stDeviceList;

        //for data analysator
        public List<STFilter> stFiltersList;
        public List<CalibratedDevice> listCalibratedDevices;

        public DeviceGroupInfo()
        {
            stGroupList = new List<STGroup>();
            stDeviceList = new List<STDevice>();
            stFiltersList = new List<STFilter>();
            listCalibratedDevices = new List<CalibratedDevice>();
        }

        //static state variable to facilitate searching in the list
        static STDBGroup tmpFindGroup;

        /// <summary>
        /// Stores the argument in the static tmpFindGroup so the static Finder predicate can read
        /// it, then searches stGroupList; on a miss it creates a group from Name and GroupID,
        /// appends it and returns it, so the result is never null. The static field is shared by
        /// all instances and keeps the last argument after the call.
        /// </summary>
        public STGroup FindGroup(STDBGroup findGroup)
        {
            tmpFindGroup = findGroup;
            STGroup ret = stGroupList.Find(Finder);
            if (ret == null)
            {
                ret = new STGroup(findGroup.Name, findGroup.GroupID);
                stGroupList.Add(ret);
            }

            return ret;
        }

        /// <summary>
        /// Matches on group id only; group names are not compared.
        /// </summary>
        private static bool Finder(STGroup group)
        {
            if (group.groupid == tmpFindGroup.GroupID)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Searches ungrouped devices first, then each group in list order, and returns the first
        /// device whose BoxID matches, or null if none does; if a BoxID appears in both places, the
        /// ungrouped device is returned.
        /// </summary>
        public STDevice GetDevice(int nDeviceID)
        {
            foreach (STDevice dev in stDeviceList)
            {
                if (dev.BoxID == nDeviceID)
                {
                    return dev;
                }
            }

            foreach (STGroup group in stGroupList)
            {
                foreach (STDevice dev in group.stDeviceList)
                {
                    if (dev.BoxID == nDeviceID)
                    {
                        return dev;
                    }
                }
            }

            return null;
        }       
    }

    public class AutomobileToDriverInfo
    {
        /// <summary>
        /// The Hashtable indexer yields null for a missing key, so the first call for an automobile
        /// creates and stores its list; pairs are not checked for duplicates, so adding the same
        /// pair twice stores two items.
        /// </summary>
        public void AddAutoToDriver(int nAutomobileID, int nDriverID)
        {
            List<Item> lstItems = (List<Item>)automobileToDriver[nAutomobileID];
            if (lstItems == null)
            {
                lstItems = new List<Item>();
                lstItems.Add(new Item(nAutomobileID, nDriverID));
                automobileToDriver[nAutomobileID] = lstItems;
            }
            else
                lstItems.Add(new Item(nAutomobileID, nDriverID));

        }

        /// <summary>
        /// Returns the stored list itself, so a caller adding to it changes the map; for an unknown
        /// automobile it returns a new empty list that is not stored.
        /// </summary>
        public List<Item> GetDriversByAutomobile(int nAutomobileID)
        {
            List<Item> lstItems = (List<Item>)automobileToDriver[nAutomobileID];
            if (lstItems == null)
                return new List<Item>();
            return lstItems;
        }

        public class Item
        {
            int automobileID;
            int driverID;

            public Item(int AutomobileID, int DriverID)
            {
                automobileID = AutomobileID;
                driverID = DriverID;
            }

            public int AutomobileID
            {
                get { return automobileID; }
            }
            public int DriverID
            {
                get { return driverID; }
            }
        }

        /// <summary>
        /// Keys are boxed automobile IDs and values are List&lt;Item&gt;; the indexer casts back to
        /// that type.
        /// </summary>
        Hashtable automobileToDriver = new Hashtable();
    }
}

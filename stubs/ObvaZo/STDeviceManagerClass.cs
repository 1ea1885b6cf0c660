// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): the device manager, the
// device/group enumerator and the STDB* records, read from the data file that STLoaderClass opened.
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class STDeviceManagerClass : ISTDeviceManager, STDeviceManager
    {
        internal Db m_db;

        /// <summary>Raises OnGroup per group, OnDeviceGroup/OnDevice per device, OnFilter per filter and
        /// OnCalibrationDeviceInfo per device that has a CalibrationType, on the caller's enumerator.</summary>
        public void EnumerateDevices(STDeviceGroupEnumerator pEnumerator)
        {
            STDeviceGroupEnumeratorClass en = (STDeviceGroupEnumeratorClass)pEnumerator;
            foreach (XElement g in m_db.All("STDBGroup"))
                en.RaiseGroup(new STDBGroupClass(g));
            foreach (XElement d in m_db.All("STDBDevice"))
            {
                XElement g = m_db.Find("STDBGroup", "GroupID", Db.Int(d, "GroupID"));
                if (g != null)
                    en.RaiseDeviceGroup(new STDBDeviceClass(d), new STDBGroupClass(g));
                else
                    en.RaiseDevice(new STDBDeviceClass(d));
            }
            foreach (XElement f in m_db.All("STDBFilter"))
                en.RaiseFilter(new STDBFilterClass(f));
            foreach (XElement d in m_db.All("STDBDevice").Where(d => d.Attribute("CalibrationType") != null))
                en.RaiseCalibration(Db.Int(d, "BoxID"), Db.Int(d, "CalibrationType"));
        }

        public STDBAutomobile GetAutomobile(int nAutomobileID)
        {
            XElement a = m_db.Find("STDBAutomobile", "AutomobileID", nAutomobileID);
            return a == null ? null : new STDBAutomobileClass(a);
        }

        public STDBAutomobileType GetAutomobileType(int nAutoTypeID)
        {
            XElement t = m_db.Find("STDBAutomobileType", "AutoTypeID", nAutoTypeID);
            return t == null ? null : new STDBAutomobileTypeClass(t);
        }

        public STDBAutomobileKind GetAutomobileKind(int nAutomobileKindID)
        {
            XElement k = m_db.Find("STDBAutomobileKind", "AutomobileKindID", nAutomobileKindID);
            return k == null ? null : new STDBAutomobileKindClass(k);
        }

        public STDBDriver GetDriver(int nDriverID)
        {
            XElement d = m_db.Find("STDBDriver", "DriverID", nDriverID);
            return d == null ? null : new STDBDriverClass(d);
        }

        public STDBDriver GetDriverByIndex(int nDriver)
        {
            XElement d = m_db.All("STDBDriver").ElementAtOrDefault(nDriver);
            return d == null ? null : new STDBDriverClass(d);
        }

        public STDBOwner GetOwnerById(int nOwnerId)
        {
            XElement o = m_db.Find("STDBOwner", "OwnerID", nOwnerId);
            return o == null ? null : new STDBOwnerClass(o);
        }

        /// <summary>The device's CalibrationType (0 auto, 1 manual), -1 when it has none.</summary>
        public int GetCalibrationType(int nDeviceId)
        {
            XElement d = m_db.Device(nDeviceId);
            return d == null || d.Attribute("CalibrationType") == null ? -1 : Db.Int(d, "CalibrationType");
        }

        /// <summary>int[] of (AutomobileID, DriverID) pairs, from each driver's AutomobileID.</summary>
        public object AutomobileToDriver()
        {
            return m_db.All("STDBDriver").Where(d => Db.Int(d, "AutomobileID") != 0)
                .SelectMany(d => new[] { Db.Int(d, "AutomobileID"), Db.Int(d, "DriverID") }).ToArray();
        }

        public STDBDriver GetDriverByCardID(string CardID, int nTime)
        {
            XElement d = m_db.DriverByCard(CardID);
            return d == null ? null : new STDBDriverClass(d);
        }

        public bool IsWorkCard(string CardID, int nTime)
        {
            return m_db.All("STDBDriver").Elements("Card").Any(c => Db.Str(c, "IDCardNumber") == CardID && Db.Num(c, "Work") != 0);
        }

        public void GetDevices(ref int pDids, ref int nCount) => throw new NotImplementedException();
        public string GetInfo() => throw new NotImplementedException();
        public string GetVinNumByAutomobileID(int nAutomobileID) => throw new NotImplementedException();
        public bool LoadDriverPositions() => throw new NotImplementedException();
        public string GetPositionNameByID(int nPositionID) => throw new NotImplementedException();
    }

    public class STDeviceGroupEnumeratorClass : ISTDeviceGroupEnumerator, STDeviceGroupEnumerator, _ISTDeviceGroupEnumeratorEvents_Event
    {
        public event _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler OnDeviceGroup;
        public event _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler OnGroup;
        public event _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler OnDevice;
        public event _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler OnFilter;
        public event _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler OnCalibrationDeviceInfo;

        internal void RaiseDeviceGroup(STDBDevice d, STDBGroup g) { OnDeviceGroup?.Invoke(d, g); }
        internal void RaiseGroup(STDBGroup g) { OnGroup?.Invoke(g); }
        internal void RaiseDevice(STDBDevice d) { OnDevice?.Invoke(d); }
        internal void RaiseFilter(STDBFilter f) { OnFilter?.Invoke(f); }
        internal void RaiseCalibration(int box, int type) { OnCalibrationDeviceInfo?.Invoke(box, type); }
    }

    internal class STDBDeviceClass : EngineRecord, STDBDevice
    {
        internal STDBDeviceClass(XElement x) : base(x) { }
        public string Name => S();
        public int BoxID => I();
        public int HID => I();
        public int GroupID => I();
        public int AutomobileID => I();
        public string OwnNumber => S();
        public string Note => S();
        public bool IsFake => B();
        public int OwnerID => I();
    }

    internal class STDBGroupClass : EngineRecord, STDBGroup
    {
        internal STDBGroupClass(XElement x) : base(x) { }
        public string Name => S();
        public int GroupID => I();
    }

    public class STDBFilterClass : EngineRecord, ISTDBFilter, STDBFilter
    {
        internal STDBFilterClass(XElement x) : base(x) { }
        int[] Devices => S().Split(new[] { ' ', ';', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(int.Parse).ToArray();
        public string Name => S();
        public int NumDevices => Devices.Length;
        public int GetDevice(int nIndex) { return Devices[nIndex]; }
    }

    public class STDBDriverClass : EngineRecord, ISTDBDriver, STDBDriver
    {
        internal STDBDriverClass(XElement x) : base(x) { }
        public int DriverID => I();
        public string FirstName => S();
        public string LastName => S();
        public string PhoneNumber => S();
        public int GroupLeader => I();
        public int CardsCount => X.Elements("Card").Count();
        public string GetIDCardNumber(int nCardIndex) { return Db.Str(X.Elements("Card").ElementAt(nCardIndex), "IDCardNumber"); }
        public bool IsWorkCard(string CardID) { return X.Elements("Card").Any(c => Db.Str(c, "IDCardNumber") == CardID && Db.Num(c, "Work") != 0); }
    }

    internal class STDBOwnerClass : EngineRecord, STDBOwner
    {
        internal STDBOwnerClass(XElement x) : base(x) { }
        public int OwnerID => I();
        public string Name => S();
    }

    internal class STDBAutomobileKindClass : EngineRecord, STDBAutomobileKind
    {
        internal STDBAutomobileKindClass(XElement x) : base(x) { }
        public int AutomobileKindID => I();
    }

    internal class STDBAutomobileClass : EngineRecord, STDBAutomobile
    {
        internal STDBAutomobileClass(XElement x) : base(x) { }
        public int AutomobileID => I();
        public int AutoTypeID => I();
        public int OwnerID => I();
        public int PictureID => I();
        public string RegNo => S();
        public string RegKind => S();
        public string Note => S();
        public int LeasingExpirationDate => I();
        public int LeasingKmLimit => I();
        public string Category => S();
        public long FirstRegistration => (long)D();
        public string Leaser => S();
    }

    internal class STDBAutomobileTypeClass : EngineRecord, STDBAutomobileType
    {
        internal STDBAutomobileTypeClass(XElement x) : base(x) { }
        public int AutoTypeID => I();
        public int AutomobileKindID => I();
        public string CarMakes => S();
        public string Model => S();
    }
}

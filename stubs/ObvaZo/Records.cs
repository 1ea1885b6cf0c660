// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): the records the
// map-device constructor and the managers hand out (actions, refuels, sensor changes, regions, sensor definitions, the
// analysed map device, track points, fleet notifications, earlier months, bus stops, routes, course statuses), each
// read from its element of the data file.
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using System.Xml.Linq;

    /// <summary>A record of the data file: each member reads the attribute of its own name.</summary>
    public abstract class EngineRecord
    {
        internal readonly XElement X;

        internal EngineRecord(XElement x) { X = x; }

        protected int I([CallerMemberName] string name = null) { return Db.Int(X, name); }
        protected double D([CallerMemberName] string name = null) { return Db.Num(X, name); }
        protected float F([CallerMemberName] string name = null) { return (float)Db.Num(X, name); }
        protected bool B([CallerMemberName] string name = null) { return Db.Num(X, name) != 0; }
        protected string S([CallerMemberName] string name = null) { return Db.Str(X, name); }
        protected void Set(object value, [CallerMemberName] string name = null) { X.SetAttributeValue(name, value); }
    }

    internal class ActionRecord : EngineRecord
    {
        internal ActionRecord(XElement x) : base(x) { }
        public int TimeBegin => I();
        public int TimeEnd => I();
        public double DistanceDecimeters => D();
        public double BeginLongitude => D();
        public double BeginLatitude => D();
        public double EndLongitude => D();
        public double EndLatitude => D();
    }

    internal class STActionBeginClass : ActionRecord, STActionBegin { internal STActionBeginClass(XElement x) : base(x) { } }
    internal class STActionEndClass : ActionRecord, STActionEnd { internal STActionEndClass(XElement x) : base(x) { } }
    internal class STActionStopClass : ActionRecord, STActionStop { internal STActionStopClass(XElement x) : base(x) { } }
    internal class STActionBreakClass : ActionRecord, STActionBreak { internal STActionBreakClass(XElement x) : base(x) { } }
    internal class STActionTimeChangeClass : ActionRecord, STActionTimeChange { internal STActionTimeChangeClass(XElement x) : base(x) { } }
    internal class STActionFakeIntervalClass : ActionRecord, STActionFakeInterval { internal STActionFakeIntervalClass(XElement x) : base(x) { } }

    internal class STActionLogIntervalClass : ActionRecord, STActionLogInterval
    {
        internal STActionLogIntervalClass(XElement x) : base(x) { }
        public int MaxSpeed => I();
        public int MinSpeed => I();
    }

    internal class STActionMovementTagClass : ActionRecord, STActionMovementTag
    {
        internal STActionMovementTagClass(XElement x) : base(x) { }
        public int Tag => I();
    }

    internal class STActionManeuverClass : ActionRecord, STActionManeuver
    {
        internal STActionManeuverClass(XElement x) : base(x) { }
        public int MaxSpeed => I();
        public int DriveTime => I();
        public int StopTime => I();
        public int NumStops => I();
    }

    internal class STActionDriverChangeClass : ActionRecord, STActionDriverChange
    {
        internal STActionDriverChangeClass(XElement x) : base(x) { }
        public int Chanel => I();
        public string DriverName => S();
        public string CardID => S();
        public int TimeChecked => I();
    }

    internal class STActionEnterGeoClass : ActionRecord, STActionEnterGeo
    {
        internal STActionEnterGeoClass(XElement x) : base(x) { }
        public int GeoID => I();
        public int GeoType => I();
        public int Enter => I();
        public string regionName => S();
    }

    internal class STRefuelClass : EngineRecord, STRefuel
    {
        internal STRefuelClass(XElement x) : base(x) { }
        public int RecID => I();
        public int Type => I();
        public float Fuel => F();
        public int TimeBegin => I();
        public int TimeEnd => I();
        public bool UseInCalibration => B();
        public bool AdminConfirmed => B();
        public bool FullTank => B();
        public bool CalcCalibration => B();
        public float FuelBegin => F();
        public float FuelEnd => F();
        public float ValBeginRaw => F();
        public float ValEndRaw => F();
        public string Note => S();
        public string DocNo => S();
        public int DocTime => I();
        public int DocType => I();
        public double PriceNoVAT => D();
    }

    internal class STIgnoredRefuelClass : EngineRecord, STIgnoredRefuel
    {
        internal STIgnoredRefuelClass(XElement x) : base(x) { }
        public int RecID => I();
        public int TimeStamp => I();
    }

    internal class STRegionClass : EngineRecord, STRegion
    {
        internal STRegionClass(XElement x) : base(x) { }
        public string Name => S();
        public int RegionID => I();
        public int RegionType => I();
        public int GroupID => I();
        public double Longitude => D();
        public double Latitude => D();
    }

    internal class STRegionGroupClass : EngineRecord, STRegionGroup
    {
        internal STRegionGroupClass(XElement x) : base(x) { }
        public int GroupID => I();
        public string GroupName => S();
    }

    internal class STFleetNotificationDataClass : EngineRecord, STFleetNotificationData
    {
        internal STFleetNotificationDataClass(XElement x) : base(x) { }
        public int BoxID => I();
        public int Type => I();
        public int Status => I();
        public string Name => S();
        public string TypeName => S();
        public int UseDistance => I();
        public int UseMotohour => I();
        public int UseDate => I();
        public int RadioDate => I();
        public int TimeBegin => I();
        public int TimeActivate => I();
        public int TimeComplete => I();
        public int DaysBefore => I();
        public int KmBegin => I();
        public int KmBefore => I();
        public int Distance => I();
        public int MotohourBegin => I();
        public int MotohourWork => I();
        public int MotohourBefore => I();
        public double Price => D();
        public int InvoiceDate => I();
        public string InvoiceNumber => S();
    }

    internal class STDeviceOldDataClass : EngineRecord, STDeviceOldData
    {
        internal STDeviceOldDataClass(XElement x) : base(x) { }
        public double Distance => D();
        public double FuelPrice => D();
        public double Fuel => D();
        public int IdleWork => I();
    }

    internal class STPTransportBusStopClass : EngineRecord, STPTransportBusStop
    {
        internal STPTransportBusStopClass(XElement x) : base(x) { }
        public int ID => I();
        public string Name => S();
        public string Code => S();
        public int GeoType => I();
        public int GeoID => I();
        public int TimeOffset => I();
    }

    internal class STPTransportRouteClass : EngineRecord, STPTransportRoute
    {
        internal STPTransportRouteClass(XElement x) : base(x) { }
        public int RecID => I();
        public string Name => S();
        public string LineName => S();
        public int LineID => I();
        public int LineType => I();
        public int LineMinEco => I();
        public int DistanceInMeters => I();
        public int TimeBegin => I();
        public int TimeEnd => I();
        public int ChildID => I();
        public int ParentID => I();
        public int DurationNormal => I();
        public int DurationRush => I();
        public int ControlStopID => I();
    }

    internal class STPTransportCourseStatusClass : EngineRecord, STPTransportCourseStatus
    {
        internal STPTransportCourseStatusClass(XElement x) : base(x) { }
        public int nId => I();
        public string strName => S();
        public int nDontAnalyze => I();
        public int nMapId => I();
        public int nGeneralStatus => I();
        public int nSetByDispatcher => I();
        public int nNotOperatorsFault => I();
        public int nFlag => I();
    }

    internal class STDeviceInfoAtTimeClass : EngineRecord, STDeviceInfoAtTime
    {
        internal STDeviceInfoAtTimeClass(XElement x) : base(x) { }
        public int Time => I();
        public int Speed => I();
        public int ManuevraMode => I();
        public int TrainMode => I();
        public double LastPeriodDistance => D();
        public int CraFrequancy => I();
        public double WholeDistance => D();
        public int EngineWorkHours => I();
        public double Tank0Amount => D();
        public double Tank1Amount => D();
        public double Tank0Consum => D();
    }

    /// <summary>The device's track points, from the first on; the tank level at a time.</summary>
    public class STDeviceInfoAtTimeManagerClass : ISTDeviceInfoAtTimeManager, STDeviceInfoAtTimeManager
    {
        readonly Db m_db;
        readonly int m_box;

        internal STDeviceInfoAtTimeManagerClass(Db db, int box)
        {
            m_db = db;
            m_box = box;
        }

        public int GetFirstDeviceInfoPos() => 0;

        public STDeviceInfoAtTime GetNextDevInfo(ref int pos)
        {
            XElement x = m_db.OfDevice("STDeviceInfoAtTime", m_box).OrderBy(Db.TimeOf).ElementAtOrDefault(pos);
            if (x == null)
                return null;
            pos++;
            return new STDeviceInfoAtTimeClass(x);
        }

        /// <summary>The sensors are the engine's choice of what a point holds; the stored points already do.</summary>
        public void Init(int nManuevraSensID, int nTrainSensID, int nRevCounterSensID) { }

        public void FreeMemory() { }

        public double GetTankLevelByTime(int nTimestamp)
        {
            double v = m_db.AtTime(m_box, nTimestamp, "Tank0Amount");
            return double.IsNaN(v) ? 0 : v;
        }

        public double GetFlowmeterValueByTime(int nTimestamp) => throw new NotImplementedException();
    }

    /// <summary>A sensor definition; Calibration "raw=value;..." maps raw readings (numbers: linear between the
    /// points; text: by exact raw value), Ranges "bound;..." are the bounds of the analog splits.</summary>
    public class STSensorDefinitionClass : EngineRecord, ISTSensorDefinition, STSensorDefinition
    {
        internal STSensorDefinitionClass(XElement x) : base(x) { }

        public string Definition { get => S(); set => Set(value); }
        public string Name { get => S(); set => Set(value); }
        public int SensorID { get => I(); set => Set(value); }
        public int Type { get => I(); set => Set(value); }
        public int Usage => I();
        public string Metric => S();
        public bool IsCalibrated => Points.Length > 0;

        KeyValuePair<double, string>[] Points
        {
            get
            {
                return S("Calibration").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(p => p.Split('='))
                    .Select(p => new KeyValuePair<double, string>(double.Parse(p[0], CultureInfo.InvariantCulture), p.Length > 1 ? p[1] : ""))
                    .OrderBy(p => p.Key).ToArray();
            }
        }

        bool IsText { get { double v; return Points.Any(p => !double.TryParse(p.Value, NumberStyles.Float, CultureInfo.InvariantCulture, out v)); } }

        /// <summary>-1 none, 0 int, 1 float (analog sensors), 2 text.</summary>
        internal int CalibrationType => !IsCalibrated ? -1 : IsText ? 2 : Type == 1 ? 1 : 0;

        public double GetCalibratedValueF(int nValue)
        {
            KeyValuePair<double, string>[] p = Points;
            if (p.Length == 0 || IsText)
                return nValue;
            Func<int, double> v = i => double.Parse(p[i].Value, CultureInfo.InvariantCulture);
            int k = Array.FindIndex(p, q => q.Key >= nValue);
            if (k <= 0)
                return v(k < 0 ? p.Length - 1 : 0);
            return v(k - 1) + (v(k) - v(k - 1)) * (nValue - p[k - 1].Key) / (p[k].Key - p[k - 1].Key);
        }

        public int CalibrateValue(int nValue) => (int)Math.Round(GetCalibratedValueF(nValue));

        public string CalibrateValueStr(int nValue)
        {
            if (IsText)
                return Points.Where(p => p.Key == nValue).Select(p => p.Value).DefaultIfEmpty(nValue.ToString()).First();
            return GetCalibratedValueF(nValue).ToString(CultureInfo.InvariantCulture);
        }

        public object GetRangesArr()
        {
            return S("Ranges").Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(r => float.Parse(r, CultureInfo.InvariantCulture)).OrderBy(r => r).ToArray();
        }

        public object GetModesArr() => throw new NotImplementedException();
    }

    internal class STDigitalSensorChangeClass : EngineRecord, STDigitalSensorChange
    {
        readonly STSensorDefinitionClass m_def;

        internal STDigitalSensorChangeClass(XElement x, STSensorDefinitionClass def) : base(x) { m_def = def; }

        public int RealID => I();
        public int RealValue => I();
        public int SensorTime => I();
        public double Longitude => D();
        public double Latitude => D();
        public int GetCalibrationType => m_def == null ? -1 : m_def.CalibrationType;
        public float CalibFloatValue => m_def == null ? RealValue : (float)m_def.GetCalibratedValueF(RealValue);
        public int CalibIntValue => m_def == null ? RealValue : m_def.CalibrateValue(RealValue);
        public string CalibStringValue => m_def == null ? RealValue.ToString() : m_def.CalibrateValueStr(RealValue);
    }

    /// <summary>Time per range of an analog sensor: range 0 is below the first bound, the last one above the last bound.</summary>
    public class STAnalogSensorResultClass : ISTAnalogSensorResult, STAnalogSensorResult
    {
        readonly float[] m_bounds;
        readonly int[] m_times;
        internal int NATime;

        internal STAnalogSensorResultClass(float[] bounds)
        {
            m_bounds = bounds;
            m_times = new int[bounds.Length + 1];
        }

        internal void Add(float value, int seconds) { m_times[m_bounds.Count(b => value >= b)] += seconds; }

        public int GetNumSplits() => m_times.Length;
        public float GetSplitRangeFrom(int nRange) => nRange == 0 ? float.MinValue : m_bounds[nRange - 1];
        public float GetSplitRangeTo(int nRange) => nRange == m_bounds.Length ? float.MaxValue : m_bounds[nRange];
        public int GetSplitTime(int nRange) => m_times[nRange];
        public int GetNATime() => NATime;
        public int GetSplitBegin(int nRange) => throw new NotImplementedException();
        public int GetSplitEnd(int nRange) => throw new NotImplementedException();
        public float GetFirstValue() => throw new NotImplementedException();
        public float GetLastValue() => throw new NotImplementedException();
    }

    /// <summary>A device's result of an analysis of [from, to]: its odometer and fuel at the ends (from the track),
    /// its sensors and fuel norms (from its STDBDevice element).</summary>
    public class STMapDeviceClass : ISTMapDevice, STMapDevice
    {
        readonly Db m_db;
        readonly int m_box, m_from, m_to;
        readonly XElement m_device;

        internal STMapDeviceClass(Db db, int box, int from, int to)
        {
            m_db = db;
            m_box = box;
            m_from = from;
            m_to = to;
            m_device = db.Device(box);
        }

        double Track(int time, string attr)
        {
            double v = m_db.AtTime(m_box, time, attr);
            return double.IsNaN(v) ? 0 : v;
        }

        public double FuelBegin => Track(m_from, "Tank0Amount");
        public double FuelEnd => Track(m_to, "Tank0Amount");
        public double FuelNormal => Db.Num(m_device, "FuelNormal");
        public double FuelTank => Db.Num(m_device, "FuelTank");
        public string FuelName => Db.Str(m_device, "FuelName");
        public uint MileageBeginInMeters => (uint)Track(m_from, "WholeDistance");
        public uint MileageEndInMeters => (uint)Track(m_to, "WholeDistance");

        List<XElement> Sensors => m_device.Elements("Sensor").ToList();

        public int GetNumSensors() => Sensors.Count;

        public void GetSensor(int nNumSensor, ref int nRealID, ref int nSensorID)
        {
            nRealID = Db.Int(Sensors[nNumSensor], "RealID");
            nSensorID = Db.Int(Sensors[nNumSensor], "SensorID");
        }

        /// <summary>Engine hours (h) run while the device stood in its stops of the period.</summary>
        public int GetMotoHourInStop()
        {
            double seconds = m_db.OfDevice("STActionStop", m_box).Where(x => Db.TimeOf(x) >= m_from && Db.TimeOf(x) <= m_to)
                .Sum(x => Track(Db.Int(x, "TimeEnd"), "EngineWorkHours") - Track(Db.Int(x, "TimeBegin"), "EngineWorkHours"));
            return (int)(seconds / 3600);
        }

        float N(string name) => m_device.Element("FuelNorma") == null ? 0 : (float)Db.Num(m_device.Element("FuelNorma"), name);

        public void GetFuelNorma(out float from_mileage_100, out float to_mileage_100, out float from_l_motohours, out float to_l_motohours, out float urban, out float inter_urban, out int priority)
        {
            from_mileage_100 = N("from_mileage_100");
            to_mileage_100 = N("to_mileage_100");
            from_l_motohours = N("from_l_motohours");
            to_l_motohours = N("to_l_motohours");
            urban = N("urban");
            inter_urban = N("inter_urban");
            priority = (int)N("priority");
        }

        public void GetFuelNormaExt(ref float from_mileage_100, ref float to_mileage_100, ref float from_l_motohours, ref float to_l_motohours, ref float urban, ref float inter_urban, ref int priority, ref float summer_mix, ref float winter_urban, ref float winter_interurban, ref float winter_mix, ref int summer_from, ref int summer_to, ref int winter_from, ref int winter_to, ref bool use_one_norm, ref bool use_urban_consumation)
        {
            GetFuelNorma(out from_mileage_100, out to_mileage_100, out from_l_motohours, out to_l_motohours, out urban, out inter_urban, out priority);
            summer_mix = N("summer_mix");
            winter_urban = N("winter_urban");
            winter_interurban = N("winter_interurban");
            winter_mix = N("winter_mix");
            summer_from = (int)N("summer_from");
            summer_to = (int)N("summer_to");
            winter_from = (int)N("winter_from");
            winter_to = (int)N("winter_to");
            use_one_norm = N("use_one_norm") != 0;
            use_urban_consumation = N("use_urban_consumation") != 0;
        }

        public void LoadEExp(int TimeBegin, int TimeEnd, string filter) => throw new NotImplementedException();
    }
}

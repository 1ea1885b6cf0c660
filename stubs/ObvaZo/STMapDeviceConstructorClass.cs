// Stand-in for the native tracking engine (QuanoRex.dll, a COM server that Mono can't host): the map-device
// constructor. An analysis remembers the device's period and splitter; the Dump*/Check* calls then raise the
// _ISTMapDeviceConstructorEvents events for the device's stored records in that period, in time order (the data file
// holds the actions and events themselves), between one Begin at the period's start and one End at its end. The
// splitter adds its tags (MovementTag) and its day/week/month splits (TimeChange) and limits EnterGeo to its special
// regions, if it has any; with a time delta the intervals are cut to the part of each day (STIntervalSplitterClass.Windows).
// The stored movement tags (the work-day tags) come only to an analysis whose splitter asks for them (WorkDayTags).
namespace ObvaZo
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    public class STMapDeviceConstructorClass : ISTMapDeviceConstructor, STMapDeviceConstructor, _ISTMapDeviceConstructorEvents_Event
    {
        internal Db m_db;
        internal string m_driverMask = "";
        readonly Dictionary<int, Analysis> m_analysed = new Dictionary<int, Analysis>();

        sealed class Analysis
        {
            internal int From, To;
            internal STIntervalSplitterClass Splitter;
        }

        static readonly string[] ActionNames = { "STActionStop", "STActionBreak", "STActionManeuver",
            "STActionLogInterval", "STActionDriverChange", "STActionTimeChange", "STActionEnterGeo", "STActionMovementTag", "STActionFakeInterval" };

        public event _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler OnActionBegin;
        public event _ISTMapDeviceConstructorEvents_OnActionEndEventHandler OnActionEnd;
        public event _ISTMapDeviceConstructorEvents_OnActionStopEventHandler OnActionStop;
        public event _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler OnActionBreak;
        public event _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler OnActionManeuver;
        public event _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler OnActionLogInterval;
        public event _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler OnActionDriverChange;
        public event _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler OnActionTimeChange;
        public event _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler OnActionEnterGeo;
        public event _ISTMapDeviceConstructorEvents_OnRefuelEventHandler OnRefuel;
        public event _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler OnSensorDefinition;
        public event _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler OnSensorChange;
        public event _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler OnAlertRegion;
        public event _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler OnAlertMaxSpeed;
        public event _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler OnAlertWorkTime;
        public event _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler OnAlertSensor;
        public event _ISTMapDeviceConstructorEvents_OnRegionEventHandler OnRegion;
        public event _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler OnRegionGroup;
        public event _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler OnIgnoredRefuel;
        public event _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler OnActionMovementTag;
        public event _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler OnCombinedAlert;
        public event _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler OnCombinedAlertInfo;
        public event _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler OnActionFakeInterval;
        public event _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler OnFleetNotificationType;

        Db Data
        {
            get
            {
                if (m_db == null)
                    throw new InvalidOperationException("STLoader.CreateMapDeviceCosntructor has not set up this object.");
                return m_db;
            }
        }

        /// <summary>The device's stored records of the given kinds in the analysed period, in time order (file order at equal times).</summary>
        IEnumerable<XElement> Records(int box, params string[] names)
        {
            Analysis a;
            if (!m_analysed.TryGetValue(box, out a))
                return Enumerable.Empty<XElement>();
            return Data.Root.Elements().Where(x => names.Contains(x.Name.LocalName) && Db.Int(x, "BoxID") == box
                && Db.TimeOf(x) >= a.From && Db.TimeOf(x) <= a.To).OrderBy(Db.TimeOf);
        }

        /// <summary>1 when the device is in the data file (its period is then the one the Dump calls report), else 0.</summary>
        public int DefaultAnalyse2(STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, STIntervalSplitter pSplitter, int nDefuelVal)
        {
            if (Data.Device(nBoxID) == null)
                return 0;
            m_analysed[nBoxID] = new Analysis { From = TimeBegin, To = TimeEnd, Splitter = (STIntervalSplitterClass)pSplitter };
            return 1;
        }

        public int DefaultAnalyse(STDeviceManager pBoxManager, int nBoxID, int TimeBegin, int TimeEnd, int nDefuelVal)
        {
            return DefaultAnalyse2(pBoxManager, nBoxID, TimeBegin, TimeEnd, null, nDefuelVal);
        }

        /// <summary>Takes the new splitter, and its period when SetTimes named this device.</summary>
        public void Resplit(int nDeviceId, ref STIntervalSplitter pSplitter, bool bWorktimeByCard)
        {
            Analysis a;
            if (!m_analysed.TryGetValue(nDeviceId, out a))
                return;
            a.Splitter = (STIntervalSplitterClass)pSplitter;
            if (a.Splitter != null && a.Splitter.Device == nDeviceId)
            {
                a.From = a.Splitter.TimeBegin;
                a.To = a.Splitter.TimeEnd;
            }
        }

        public void DumpAnalyse2(int nDeviceId, int bExpandManeouvre)
        {
            Analysis a;
            if (!m_analysed.TryGetValue(nDeviceId, out a))
                return;
            STIntervalSplitterClass sp = a.Splitter;
            IEnumerable<XElement> actions = Records(nDeviceId, ActionNames).Where(x => x.Name != "STActionMovementTag" || (sp != null && sp.WorkDayTags));
            if (sp != null)
            {
                if (sp.SpecialRegions.Count > 0)
                    actions = actions.Where(x => x.Name != "STActionEnterGeo" || sp.SpecialRegions.Contains(Tuple.Create(Db.Int(x, "GeoID"), Db.Int(x, "GeoType"))));
                List<Tuple<int, int>> windows = sp.Windows(a.From, a.To).ToList();
                if (windows.Count > 0)
                    actions = windows.SelectMany(w => new[] { Generated("STActionMovementTag", nDeviceId, w.Item1, new XAttribute("Tag", 1)),
                            Generated("STActionMovementTag", nDeviceId, w.Item2, new XAttribute("Tag", 0)) })
                        .Concat(actions.SelectMany(x => InWindows(x, windows)));
                actions = actions.Concat(sp.Tags.Where(t => t.Key >= a.From && t.Key <= a.To)
                        .Select(t => Generated("STActionMovementTag", nDeviceId, t.Key, new XAttribute("Tag", t.Value))))
                    .Concat(sp.Splits(a.From, a.To).Select(t => Generated("STActionTimeChange", nDeviceId, t)))
                    .OrderBy(Db.TimeOf);
            }
            // The period's ends, at the device's position then.
            foreach (XElement x in new[] { Generated("STActionBegin", nDeviceId, a.From) }.Concat(actions)
                    .Concat(new[] { Generated("STActionEnd", nDeviceId, a.To) }).ToList())
                RaiseAction(x);
        }

        /// <summary>
        /// A part-of-day analysis: a record of a moment stays; an interval is cut to each window it overlaps (its distance
        /// pro rata) and is left out outside them.
        /// </summary>
        static IEnumerable<XElement> InWindows(XElement x, List<Tuple<int, int>> windows)
        {
            int b = Db.TimeOf(x), e = Db.Int(x, "TimeEnd");
            if (e <= b)
                return new[] { x };
            return windows.Where(w => w.Item1 < e && w.Item2 > b).Select(w =>
            {
                XElement cut = new XElement(x);
                int cb = Math.Max(b, w.Item1), ce = Math.Min(e, w.Item2);
                cut.SetAttributeValue("TimeBegin", cb);
                cut.SetAttributeValue("TimeEnd", ce);
                cut.SetAttributeValue("DistanceDecimeters", Db.Num(x, "DistanceDecimeters") * (ce - cb) / (e - b));
                return cut;
            });
        }

        /// <summary>An action the stand-in makes (period ends, splits, tags): zero length, at the device's position at the time.</summary>
        XElement Generated(string name, int box, int time, params XAttribute[] extra)
        {
            double lon = Data.AtTime(box, time, "Longitude"), lat = Data.AtTime(box, time, "Latitude");
            lon = double.IsNaN(lon) ? 0 : lon;
            lat = double.IsNaN(lat) ? 0 : lat;
            return new XElement(name, new XAttribute("BoxID", box), new XAttribute("TimeBegin", time), new XAttribute("TimeEnd", time),
                new XAttribute("BeginLongitude", lon), new XAttribute("BeginLatitude", lat),
                new XAttribute("EndLongitude", lon), new XAttribute("EndLatitude", lat), extra);
        }

        void RaiseAction(XElement x)
        {
            switch (x.Name.LocalName)
            {
                case "STActionBegin": OnActionBegin?.Invoke(new STActionBeginClass(x)); break;
                case "STActionEnd": OnActionEnd?.Invoke(new STActionEndClass(x)); break;
                case "STActionStop": OnActionStop?.Invoke(new STActionStopClass(x)); break;
                case "STActionBreak": OnActionBreak?.Invoke(new STActionBreakClass(x)); break;
                case "STActionManeuver": OnActionManeuver?.Invoke(new STActionManeuverClass(x)); break;
                case "STActionLogInterval": OnActionLogInterval?.Invoke(new STActionLogIntervalClass(x)); break;
                case "STActionTimeChange": OnActionTimeChange?.Invoke(new STActionTimeChangeClass(x)); break;
                case "STActionMovementTag": OnActionMovementTag?.Invoke(new STActionMovementTagClass(x)); break;
                case "STActionFakeInterval": OnActionFakeInterval?.Invoke(new STActionFakeIntervalClass(x)); break;
                case "STActionDriverChange":
                    // The engine names the driver of the card by the driver mask.
                    XElement driver = Data.DriverByCard(Db.Str(x, "CardID"));
                    if (x.Attribute("DriverName") == null && driver != null)
                        (x = new XElement(x)).SetAttributeValue("DriverName", Db.FormatDriver(driver, Db.Str(x, "CardID"), m_driverMask));
                    OnActionDriverChange?.Invoke(new STActionDriverChangeClass(x));
                    break;
                case "STActionEnterGeo":
                    XElement region = Data.All("STRegion").FirstOrDefault(r => Db.Int(r, "RegionID") == Db.Int(x, "GeoID") && Db.Int(r, "RegionType") == Db.Int(x, "GeoType"));
                    if (x.Attribute("regionName") == null && region != null)
                        (x = new XElement(x)).SetAttributeValue("regionName", Db.Str(region, "Name"));
                    OnActionEnterGeo?.Invoke(new STActionEnterGeoClass(x));
                    break;
            }
        }

        public void DumpSensorChange2(int nDeviceId)
        {
            foreach (XElement x in Records(nDeviceId, "STDigitalSensorChange").ToList())
            {
                STSensorDefinitionClass def = Sensor(nDeviceId, Db.Int(x, "RealID"));
                if (def == null || def.Type != 1)
                    OnSensorChange?.Invoke(new STDigitalSensorChangeClass(x, def));
            }
        }

        /// <summary>The definition of the device's sensor on the given input (real id), or null.</summary>
        internal STSensorDefinitionClass Sensor(int box, int realID)
        {
            XElement link = Data.Device(box)?.Elements("Sensor").FirstOrDefault(s => Db.Int(s, "RealID") == realID);
            XElement def = link == null ? null : Data.Find("STSensorDefinition", "SensorID", Db.Int(link, "SensorID"));
            return def == null ? null : new STSensorDefinitionClass(def);
        }

        public void DumpRefuels(int nDeviceId)
        {
            foreach (XElement x in Records(nDeviceId, "STRefuel", "STIgnoredRefuel").ToList())
            {
                if (x.Name == "STRefuel")
                    OnRefuel?.Invoke(new STRefuelClass(x));
                else
                    OnIgnoredRefuel?.Invoke(new STIgnoredRefuelClass(x));
            }
        }

        public void DumpSensors()
        {
            foreach (XElement x in Data.All("STSensorDefinition").ToList())
                OnSensorDefinition?.Invoke(new STSensorDefinitionClass(x));
        }

        /// <summary>Region groups first, then the regions (a region names its group by GroupID).</summary>
        public void DumpRegionsInfo()
        {
            foreach (XElement x in Data.All("STRegionGroup").ToList())
                OnRegionGroup?.Invoke(new STRegionGroupClass(x));
            foreach (XElement x in Data.All("STRegion").ToList())
                OnRegion?.Invoke(new STRegionClass(x));
        }

        public void DumpAnalyse()
        {
            foreach (int box in m_analysed.Keys.ToList())
                DumpAnalyse2(box, 0);
        }

        public void DumpSensorChange()
        {
            foreach (int box in m_analysed.Keys.ToList())
                DumpSensorChange2(box);
        }

        public STMapDevice GetMapDevice(int nDeviceId)
        {
            Analysis a;
            return m_analysed.TryGetValue(nDeviceId, out a) ? new STMapDeviceClass(Data, nDeviceId, a.From, a.To) : null;
        }

        /// <summary>Raises the device's stored alerts of the analysed period.</summary>
        public void CheckForAlertsEx(int nDeviceId)
        {
            foreach (XElement x in Records(nDeviceId, "OnAlertRegion", "OnAlertMaxSpeed", "OnAlertWorkTime", "OnAlertSensor", "OnCombinedAlert").ToList())
            {
                Func<string, int> i = n => Db.Int(x, n);
                Func<string, double> d = n => Db.Num(x, n);
                switch (x.Name.LocalName)
                {
                    case "OnAlertRegion":
                        OnAlertRegion?.Invoke(i("nTime"), i("nType"), nDeviceId, i("bBegin"), d("Longitude"), d("Latitude"), i("nAlertID"), i("bInside"), i("nRuleType"));
                        break;
                    case "OnAlertMaxSpeed":
                        OnAlertMaxSpeed?.Invoke(i("nTime"), i("nType"), nDeviceId, i("nBegin"), d("Longitude"), d("Latitude"), i("nAlertID"), i("nMaxSpeed"), i("nCurSpeed"), i("numPoints"));
                        break;
                    case "OnAlertWorkTime":
                        OnAlertWorkTime?.Invoke(i("nTime"), i("nType"), nDeviceId, i("nBegin"), d("Longitude"), d("Latitude"), i("nAlertID"), i("nWorkDays"), i("nStartTime"), i("nStopTime"));
                        break;
                    case "OnAlertSensor":
                        OnAlertSensor?.Invoke(i("nTime"), i("nType"), nDeviceId, i("nBegin"), d("Longitude"), d("Latitude"), i("nAlertID"), i("bInside"), i("nSensorType"));
                        break;
                    default:
                        OnCombinedAlert?.Invoke(d("dLatitude"), d("dLongitude"), Db.Str(x, "AlarmText"), Db.Str(x, "AlarmName"), i("AlarmID"), nDeviceId, i("TimeStamp"), i("bStart"));
                        break;
                }
            }
        }

        /// <summary>The alert rules are the engine's; the stand-in raises the alerts stored in the data file.</summary>
        public void LoadAlertsEx(string strLang, string strPath) { }

        public void FreeAlertsEx() { }

        public void LoadCombinedAlerts()
        {
            foreach (XElement x in Data.All("OnCombinedAlertInfo").ToList())
                OnCombinedAlertInfo?.Invoke(Db.Str(x, "AlarmName"), Db.Int(x, "AlarmID"), Db.Str(x, "AlertCriterions"), Db.Str(x, "AlertRestrictions"));
        }

        public void LoadFleetNotificationTypes()
        {
            foreach (XElement x in Data.All("OnFleetNotificationType").ToList())
                OnFleetNotificationType?.Invoke(Db.Int(x, "ID"), Db.Str(x, "Name"));
        }

        public int GetMileageInTimeInMeters(int nTime, int nDeviceId)
        {
            double v = Data.AtTime(nDeviceId, nTime, "WholeDistance");
            return double.IsNaN(v) ? 0 : (int)v;
        }

        /// <summary>Engine hours in seconds at the time.</summary>
        public int GetMotoHoursCounter(int nTime, int nDeviceId)
        {
            double v = Data.AtTime(nDeviceId, nTime, "EngineWorkHours");
            return double.IsNaN(v) ? 0 : (int)v;
        }

        public void GetPointInLoadedTime(int nTime, int nDeviceId, ref double lon, ref double lat)
        {
            double x = Data.AtTime(nDeviceId, nTime, "Longitude");
            if (double.IsNaN(x))
                return;
            lon = x;
            lat = Data.AtTime(nDeviceId, nTime, "Latitude");
        }

        /// <summary>Time spent in each range of the sensor's definition (Ranges), from its samples; NA before the first sample.</summary>
        public STAnalogSensorResult AnalyseAnalogSensor(int nDeviceId, int nTimeBegin, int nTimeEnd, int nRealSensorID)
        {
            STSensorDefinitionClass def = Sensor(nDeviceId, nRealSensorID);
            float[] bounds = def == null ? new float[0] : (float[])def.GetRangesArr();
            STAnalogSensorResultClass result = new STAnalogSensorResultClass(bounds);
            List<XElement> samples = Data.OfDevice("STDigitalSensorChange", nDeviceId).Where(x => Db.Int(x, "RealID") == nRealSensorID)
                .OrderBy(Db.TimeOf).ToList();
            int last = samples.FindLastIndex(x => Db.TimeOf(x) <= nTimeBegin), t = nTimeBegin;
            for (int i = Math.Max(last, 0); i < samples.Count && Db.TimeOf(samples[i]) < nTimeEnd; i++)
            {
                int from = Math.Max(Db.TimeOf(samples[i]), nTimeBegin);
                int to = i + 1 < samples.Count ? Math.Min(Db.TimeOf(samples[i + 1]), nTimeEnd) : nTimeEnd;
                int raw = Db.Int(samples[i], "RealValue");
                result.NATime += from - t;
                result.Add(def == null ? raw : (float)def.GetCalibratedValueF(raw), to - from);
                t = to;
            }
            result.NATime += nTimeEnd - t;
            return result;
        }

        public void FreeDeviceMemory(int nDeviceId) { m_analysed.Remove(nDeviceId); }

        public void ClearDevice(int nDeviceId) { m_analysed.Remove(nDeviceId); }

        /// <summary>A user refuel (Type 1) of the amount at the time; returns its RecID.</summary>
        public int AddRefuel(int nDeviceId, int timeSystemRefuel, double AmountUserRefuel, double FuelPrice)
        {
            int id = Data.NextRecID("STRefuel");
            Data.Root.Add(new XElement("STRefuel", new XAttribute("BoxID", nDeviceId), new XAttribute("RecID", id), new XAttribute("Type", 1),
                new XAttribute("Fuel", AmountUserRefuel), new XAttribute("TimeBegin", timeSystemRefuel), new XAttribute("TimeEnd", timeSystemRefuel),
                new XAttribute("PriceNoVAT", FuelPrice)));
            return id;
        }

        /// <summary>Puts the user refuel at the system refuel's time, so the two make one refuel.</summary>
        public int ConnectRefuels(STRefuel systemRefuel, STRefuel userRefuel)
        {
            XElement sys = ((STRefuelClass)systemRefuel).X, user = ((STRefuelClass)userRefuel).X;
            user.SetAttributeValue("TimeBegin", Db.Int(sys, "TimeBegin"));
            user.SetAttributeValue("TimeEnd", Db.Int(sys, "TimeEnd"));
            return 1;
        }

        public void ZerroRefuel(STRefuel pRefuel)
        {
            ((STRefuelClass)pRefuel).X.SetAttributeValue("Fuel", 0);
        }

        public void AddIgnoredRefuel(int TimeStampUINT, int nDeviceId)
        {
            Data.Root.Add(new XElement("STIgnoredRefuel", new XAttribute("BoxID", nDeviceId), new XAttribute("RecID", Data.NextRecID("STIgnoredRefuel")),
                new XAttribute("TimeStamp", TimeStampUINT)));
        }

        public void DeleteIgnoredRefuel(int RecID)
        {
            Data.All("STIgnoredRefuel").Where(x => Db.Int(x, "RecID") == RecID).Remove();
        }

        /// <summary>1 when the refuel was found and noted, else 0.</summary>
        public int AddRefuelNote(int nRecID, string strNote)
        {
            return Note(Data.Find("STRefuel", "RecID", nRecID), strNote);
        }

        /// <summary>Notes the device's fuel drain (a refuel with a negative amount) that begins at the time.</summary>
        public int AddFuelDumpNote(int nDid, int nTimeBegin, string strNote)
        {
            return Note(Data.OfDevice("STRefuel", nDid).FirstOrDefault(x => Db.TimeOf(x) == nTimeBegin && Db.Num(x, "Fuel") < 0), strNote);
        }

        int Note(XElement refuel, string note)
        {
            if (refuel == null)
                return 0;
            refuel.SetAttributeValue("Note", note ?? "");
            return 1;
        }

        public void AgrarianAnalyse(int nBoxID, STGardatixManager pManager) => throw new NotImplementedException();
        public STTankManager1 GetTanksManager() => throw new NotImplementedException();
        public void DustBinAnalyse(int nDeviceId, STDustbinManager pManager) => throw new NotImplementedException();
        public int GetVoltage(int DeviceID, double Liters) => throw new NotImplementedException();
        public void IsPointInRegion(double dLon, double dLat, int nRegionID, int nRegionType, out int nResult) => throw new NotImplementedException();
        public void MobileyeAnalyse(int nDeviceId, STalvoZoyeDataManager pManager) => throw new NotImplementedException();
        public int GetStopSplitTime() => throw new NotImplementedException();
        public bool InitFuelSystem(int startTime, int endTime) => throw new NotImplementedException();
        public int GetRefuelCnt() => throw new NotImplementedException();
        public STRefuel GetRefuel(int Index) => throw new NotImplementedException();
        public void GetGasStationCard(int nDeviceId, out string pCard) => throw new NotImplementedException();
        public bool LoadRefuelType() => throw new NotImplementedException();
        public string GetFuelNameByID(int nFuelTypeID) => throw new NotImplementedException();
        public bool LoadGasStationCompanies() => throw new NotImplementedException();
        public string GetGasStationCompanyByID(int nGasStationCompanyID) => throw new NotImplementedException();
        public bool LoadGasStations() => throw new NotImplementedException();
        public string GetGasStationByID(int nGasStationID) => throw new NotImplementedException();
    }

    /// <summary>Settings of a (re)split: the device's period, tags, period splits and the special regions.</summary>
    public class STIntervalSplitterClass : ISTIntervalSplitter, STIntervalSplitter
    {
        internal int Device = -1, TimeBegin, TimeEnd, PeriodType, DeltaBegin = -1, DeltaEnd = -1;
        internal readonly List<KeyValuePair<int, int>> Tags = new List<KeyValuePair<int, int>>();
        internal readonly HashSet<Tuple<int, int>> SpecialRegions = new HashSet<Tuple<int, int>>();

        /// <summary>
        /// SplitParams.addWorkDayTags, which the engine's interface (ObvaZo) has no call for: only the stand-in takes it,
        /// from ReportDataLoader, and raises the stored work-day tags to the analyses that ask for them.
        /// </summary>
        public bool WorkDayTags;

        public void SetTimes(int nDeviceId, int TimeBegin, int TimeEnd)
        {
            Device = nDeviceId;
            this.TimeBegin = TimeBegin;
            this.TimeEnd = TimeEnd;
        }

        /// <summary>The stand-in always reports the stored driver changes.</summary>
        public void SplitByRFID(int bSplit, STDeviceManager pManager) { }

        /// <summary>Which kinds of region the engine watches; the stored EnterGeo actions already are the result.</summary>
        public void SetRegionType(bool bRegionReport, bool bRouteReport, bool bTravellPassAddresses, bool bGardatixReport, bool bVehicleConcentration) { }

        /// <summary>0 none, 1 day, 2 week, 3 month.</summary>
        public void SetSplitPeriodType(int nCode) { PeriodType = nCode; }

        /// <summary>Seconds after local midnight where the day splits (-1: at midnight).</summary>
        public void SetTimeDelta(int nTimeBegin, int nTimeEnd)
        {
            DeltaBegin = nTimeBegin;
            DeltaEnd = nTimeEnd;
        }

        public void AddSpecialRegion(int nRegionID, int nRegionType) { SpecialRegions.Add(Tuple.Create(nRegionID, nRegionType)); }

        public void RemoveAllSpecialRegions() { SpecialRegions.Clear(); }

        public void AddTag(int Time, int Tag) { Tags.Add(new KeyValuePair<int, int>(Time, Tag)); }

        public void AddTagRealTime(int nTime, int nRealTime, int Tag) { Tags.Add(new KeyValuePair<int, int>(nTime, Tag)); }

        public void SplitByTownHighWay(int bSplitByTownHighWay) => throw new NotImplementedException();

        /// <summary>
        /// With a time delta (both ends set), the part of each local day the analysis covers, within [from, to]: from
        /// DeltaBegin to DeltaEnd, past midnight when DeltaEnd is not after DeltaBegin. The engine marks each with a
        /// movement tag 1 at its begin and 0 at its end.
        /// </summary>
        internal IEnumerable<Tuple<int, int>> Windows(int from, int to)
        {
            if (DeltaBegin < 0 || DeltaEnd < 0)
                yield break;
            for (DateTime day = Db.FromUnix(from).ToLocalTime().Date.AddDays(-1); Db.Unix(day.ToUniversalTime()) < to; day = day.AddDays(1))
            {
                int midnight = Db.Unix(day.ToUniversalTime());
                int b = Math.Max(from, midnight + DeltaBegin), e = Math.Min(to, midnight + DeltaEnd + (DeltaEnd <= DeltaBegin ? 86400 : 0));
                if (b < e)
                    yield return Tuple.Create(b, e);
            }
        }

        /// <summary>The split times inside (from, to): each local day/week/month start (moved by the time deltas); End closes the last.</summary>
        internal IEnumerable<int> Splits(int from, int to)
        {
            if (PeriodType <= 0)
                yield break;
            DateTime day = Db.FromUnix(from).ToLocalTime().Date;
            for (; Db.Unix(day.ToUniversalTime()) < to; day = day.AddDays(1))
            {
                if ((PeriodType == 2 && day.DayOfWeek != DayOfWeek.Monday) || (PeriodType == 3 && day.Day != 1))
                    continue;
                foreach (int delta in new[] { Math.Max(DeltaBegin, 0), DeltaEnd }.Where(d => d >= 0).Distinct())
                {
                    int t = Db.Unix(day.ToUniversalTime()) + delta;
                    if (t > from && t < to)
                        yield return t;
                }
            }
        }
    }
}

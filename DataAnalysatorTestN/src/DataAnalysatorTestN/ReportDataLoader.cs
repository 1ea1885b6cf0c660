using System;
using System.Collections.Generic;
using ObvaZo;

namespace DataAnalysatorTestN
{
    /// <summary>
    /// Класс обертка заправки. Содержит собственную структуру заправки - STRefuel
    /// добавляет некоторые важные поля, а также реализует нужные свойства.
    /// На экранные формы передавется экземпляр этого класса.
    /// </summary>
    public class Refuel
    {
        private int mRecID;
        ERefuelType refuelType;
        ObvaZo.STRefuel mRefuel;
        float mFuel;
        DateTime mTimeBeginUtc_20prev;
        DateTime mTimeEndUtc_20post;
        DateTime mTimeRealUtc;
        DateTime mTimeRealUtcEnd;
        bool m_bUseInCalibration;
        bool m_bAdminConfirmed;
        bool m_bFullTank;
        bool m_bCalcCalibration;
        float m_dFuelBegin;
        float m_dFuelEnd;
        float m_dValBeginRaw;
        float m_dValEndRaw;
        string mNote;

        public ObvaZo.STRefuel RealRefuel
        {
            set { this.mRefuel = value; }
            get { return this.mRefuel; }
        }
        public int RecID
        {
            get { return this.mRecID; }
        }
        public float Fuel
        {
            get { return mFuel; }
        }
        public DateTime TimeBeginUtc_20prev
        {
            get { return mTimeBeginUtc_20prev; }
        }
        public DateTime TimeEndUtc_20Post
        {
            get { return mTimeEndUtc_20post; }
        }
        public DateTime TimeRealUtc
        {
            get { return mTimeRealUtc; }
        }
        public DateTime TimeRealUtcEnd
        {
            get { return mTimeRealUtcEnd; }
        }
        public ERefuelType RefuelType
        {
            get { return refuelType; }
        }

        public string DocNo
        {
            get { return mRefuel.DocNo; }
        }
        public DateTime DocTime
        {
            // The Unix seconds are converted on every read rather than cached at construction.
            get { return ReportDataLoader.ConvertFromUnixTimestamp(mRefuel.DocTime); }
        }
        public int DocType
        {
            get { return mRefuel.DocType; }
        }
        public bool UseInCalibration
        {
            get { return m_bUseInCalibration; }
        }
        public bool AdminConfirmed
        {
            get { return m_bAdminConfirmed; }
        }
        public bool FullTank
        {
            get { return m_bFullTank; }
        }

        public bool CalcCalibration
        {
            get { return m_bCalcCalibration; }
        }
        public float FuelBegin
        {
            get { return m_dFuelBegin; }
        }
        public float FuelEnd
        {
            get { return m_dFuelEnd; }
        }
        public float ValBeginRaw
        {
            get { return m_dValBeginRaw; }
        }
        public float ValEndRaw
        {
            get { return m_dValEndRaw; }
        }
        public string Note
        {
            get { return mNote; }
            set { mNote = value; }
        }

        public double RefuelPriceNoVat
        {
            get
            {
                double dReturnVal = 0;
                char[] delimeters = new char[] { '-' };
                double dPriceNoVAT =  mRefuel.PriceNoVAT;
                // The branch rests on how the double prints in the current culture. Values whose
                // text has no exponent go to the plain rounding path.
                if (dPriceNoVAT.ToString().Contains("E-"))
                {
                    // Small prices can print in exponent form, as in "5E-05". Splitting at '-'
                    // takes the exponent 05 and multiplies by 10^5, giving 5. The result is the
                    // mantissa rounded to two places, not the stored value.
                    dReturnVal = Math.Round(mRefuel.PriceNoVAT * Math.Pow(10, Double.Parse(mRefuel.PriceNoVAT.ToString().Split(delimeters)[1])), 2);
                }
                else
                {
                    double dPriceNoVAT2 = mRefuel.PriceNoVAT;
                    if (dPriceNoVAT2.ToString().Contains("E+"))
                    {
                        // Large prices print with "E+", as in "1.5E+15". That text holds no '-',
                        // so the split returns one element and index [1] throws
                        // IndexOutOfRangeException.
                        dReturnVal = Math.Round(mRefuel.PriceNoVAT / Math.Pow(10, Double.Parse(mRefuel.PriceNoVAT.ToString().Split(delimeters)[1])), 2);
                    }
                    else
                    {
                        // Values that print without an exponent are only rounded to two decimals,
                        // so 12.345 gives 12.35 under the default midpoint rounding, which is to
                        // even.
                        dReturnVal = Math.Round(mRefuel.PriceNoVAT, 2);
                    }
                }
                return dReturnVal;
            }
        }

        public Refuel(ObvaZo.STRefuel pRefuel)
        {
            // The COM structure is stored, and DocNo, DocTime, DocType and RefuelPriceNoVat read
            // from it on each access. The other fields are copied once here, so setting RealRefuel
            // later does not update them.
            mRefuel = pRefuel;
            this.mRecID = mRefuel.RecID;
            // Only Type 1 counts as a user refuel. Every other value, including unknown ones, is
            // treated as system.
            if (mRefuel.Type == 1)
            {
                refuelType = ERefuelType.TypeUser;
            }
            else
            {
                refuelType = ERefuelType.TypeSystem;
            }

            mFuel = mRefuel.Fuel;
            // The analysis window is widened by 20 minutes, 1200 seconds, on each side of the
            // recorded start and end. A start of 1000000 s becomes 998800 s.
            mTimeBeginUtc_20prev = ReportDataLoader.ConvertFromUnixTimestamp(mRefuel.TimeBegin - 20 * 60);
            mTimeEndUtc_20post = ReportDataLoader.ConvertFromUnixTimestamp(mRefuel.TimeEnd + 20 * 60);
            // Unlike the widened bounds, TimeRealUtc and TimeRealUtcEnd keep the recorded start
            // and end unchanged.
            mTimeRealUtc = ReportDataLoader.ConvertFromUnixTimestamp(mRefuel.TimeBegin);
            mTimeRealUtcEnd = ReportDataLoader.ConvertFromUnixTimestamp(mRefuel.TimeEnd);

            m_bUseInCalibration = mRefuel.UseInCalibration;
            m_bAdminConfirmed = mRefuel.AdminConfirmed;
            m_bFullTank = mRefuel.FullTank;
            m_bCalcCalibration = mRefuel.CalcCalibration;
            m_dFuelBegin = mRefuel.FuelBegin;
            m_dFuelEnd = mRefuel.FuelEnd;
            m_dValBeginRaw = mRefuel.ValBeginRaw;
            m_dValEndRaw = mRefuel.ValEndRaw;
            mNote = mRefuel.Note;
        }

        /// <summary>
        /// The parameterless constructor leaves mRefuel unset, so DocNo, DocTime, DocType and
        /// RefuelPriceNoVat read from a default structure.
        /// </summary>
        public Refuel()
        {
        }

        public override string ToString()
        {
            // The times shown are the widened window in local time, not the real refuel times.
            return "Begin: " + TimeBeginUtc_20prev.ToLocalTime().ToString() +
                    ",  End: " + TimeEndUtc_20Post.ToLocalTime().ToString() +
                    ", Fuel: " + Fuel.ToString() +
                    ", RefuelType: " + RefuelType.ToString();
        }
        /// <summary>
        /// Типы заправки
        /// </summary>
        public enum ERefuelType
        {
            TypeSystem = 0, // системная заправка
            TypeUser = 1   // пользовательская заправка
        }
    }

    /// <summary>
    /// Класс игнорированной заправки
    /// </summary>
    public class IgnoredRefuel
    {
        int recID;
        int timestampUINT;
        DateTime timeRefuelUTC;

        public int RecID
        {
            get { return recID; }
            set { recID = value; }
        }
        public int TimestampUINT
        {
            get { return timestampUINT; }
            set { timestampUINT = value; }
        }
        public DateTime TimeRefuelUTC
        {
            get { return timeRefuelUTC; }
            set { timeRefuelUTC = value; }
        }
        public IgnoredRefuel(ObvaZo.STIgnoredRefuel pRefuel)
        {
            recID = pRefuel.RecID;
            timestampUINT = pRefuel.TimeStamp;
            // The raw timestamp and its converted UTC time are both kept. Changing TimestampUINT
            // later does not update TimeRefuelUTC.
            timeRefuelUTC = ReportDataLoader.ConvertFromUnixTimestamp(pRefuel.TimeStamp);
        }
    }

    /// <summary>
    /// Класс,не используемый, поэтому коментарии будут только по атрибутам,которые
    /// потребуются в Report.
    /// </summary>
    public class RefuelAnalyser : System.IComparable
    {
        public enum ERefuelTypeAnalyser
        {
            TypeSystem = 0, // системная заправка
            TypeUser = 1,   // пользовательская заправка
            TypeConnect = 2, // совместная заправка
            TypeToDelete = 3, // отмеченная для удаления
            TypeAll = 4
        }

        float m_fuel;
        System.DateTime m_TimeBegin_20Prev;
        System.DateTime m_TimeEnd_20Post;
        System.DateTime m_TimeReal;
        System.DateTime m_TimeRealEnd;
        ERefuelTypeAnalyser m_RefuelType;
        Refuel systemRefuel;
        Refuel userRefuel;
        double m_refuelPrice;
        int nDeviceID;
        bool ignored;
        int ignoreid;
        bool m_bUseInCalibration;

        public RefuelAnalyser(int nDeviceID)
        {
            // A new analyser has no linked system or user refuel and is not ignored. The caller
            // must fill in the times, fuel and type.
            systemRefuel = userRefuel = null;
            DeviceID = nDeviceID;
            ignored = false;
            ignoreid = 0;
        }

        /// <summary>
        /// ID прибора работающего с датчиком,
        /// к которому относится данная заправка
        /// </summary>
        public int DeviceID
        {
            get { return this.nDeviceID; }
            set { this.nDeviceID = value; }
        }
        public double RefuelPriceNoVat
        {
            get { return this.m_refuelPrice; }
            set { this.m_refuelPrice = value; }
        }
        public float Fuel
        {
            get { return m_fuel; }
            set { m_fuel = value; }
        }
        /// <summary>
        /// Время начала заправки,уже скоректированное относительно Real TimeBegin на -20 мин.
        /// </summary>
        public DateTime TimeBeginUtc_20Prev
        {
            get { return m_TimeBegin_20Prev; }
            set { m_TimeBegin_20Prev = value; }
        }
        /// <summary>
        /// Время окончательной заправки,уже скоректированное относительно Real TimeEnd = +20 мин.
        /// </summary>
        public DateTime TimeEndUtc_20Post
        {
            get { return m_TimeEnd_20Post; }
            set { m_TimeEnd_20Post = value; }
        }
        /// <summary>
        /// Время реальной пользовательской или системной заправки
        /// </summary>
        public DateTime TimeRealUtc
        {
            get { return m_TimeReal; }
            set { m_TimeReal = value; }
        }
        public DateTime TimeRealUtcEnd
        {
            get { return m_TimeRealEnd; }
            set { m_TimeRealEnd = value; }
        }

        /// <summary>
        /// Тип заправки - системная,пользовательская или совместная?
        /// </summary>
        public ERefuelTypeAnalyser RefuelType
        {
            get { return m_RefuelType; }
            set { m_RefuelType = value; }
        }

        /// <summary>
        /// Экземпляр Системной заправки.
        /// </summary>
        public Refuel SystemRefuel
        {
            get { return this.systemRefuel; }
            set { this.systemRefuel = value; }
        }

        /// <summary>
        /// Экземпляр Пользовательской заправки.
        /// </summary>
        public Refuel UserRefuel
        {
            get { return this.userRefuel; }
            set { this.userRefuel = value; }
        }

        public override string ToString()
        {
            return "Amount:  " + Fuel.ToString() +
                                "  ,Begin: " + TimeBeginUtc_20Prev.ToLocalTime().ToString() +
                                ", End:  " + TimeEndUtc_20Post.ToLocalTime().ToString() +
                                ", Real:  " + TimeRealUtc.ToLocalTime().ToString() + " " + RefuelType.ToString();
        }

        public bool Ignored
        {
            get { return this.ignored; }
            set { this.ignored = value; }
        }
        public int IgnoreID
        {
            get { return this.ignoreid; }
            set { this.ignoreid = value; }
        }
        public bool UseInCalibration
        {
            get { return m_bUseInCalibration; }
            set { m_bUseInCalibration = value; }
        }
        #region IComparable Members

        /// <summary>
        /// Ordering uses only the widened start time, so two refuels with the same start compare as
        /// equal whatever their type or amount. Passing an object that is not a RefuelAnalyser
        /// throws InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (this.TimeBeginUtc_20Prev < ((RefuelAnalyser)obj).TimeBeginUtc_20Prev)
                return -1;
            if (this.TimeBeginUtc_20Prev > ((RefuelAnalyser)obj).TimeBeginUtc_20Prev)
                return 1;
            return 0;
        }

        #endregion
    }

    /// <summary>
    /// Класс для хранения Специальных характеристик в определенный момент времени
    /// </summary>
    public class SpecialFuelPoint
    {
        DateTime m_dtFuelPointTime;
        int m_nSpeed;
        int m_nEngineMode;
        int m_nTrainMode;
        double m_dLastPeriodDistance;
        double m_dWholeDistance;
        int m_nCraFrequancy;
        double m_dTank0Amount;
        double m_dTank1Amount;
        double m_dTank0Consum;
        int m_nEngineWorkHours;
        public DateTime dtFuelPointTime
        {
            get { return m_dtFuelPointTime; }
        }
        public int nSpeed
        {
            get { return m_nSpeed; }
            set { m_nSpeed = value; }
        }
        public int nEngineMode
        {
            get { return m_nEngineMode; }
            set { m_nEngineMode = value; }
        }

        public int nTrainMode
        {
            get { return m_nTrainMode; }
            set { m_nTrainMode = value; }
        }


        public double dLastPeriodDistance
        {
            get { return m_dLastPeriodDistance; }
            set { m_dLastPeriodDistance = value; }
        }

        public double dWholeDistance
        {
            get { return m_dWholeDistance; }
            set { m_dWholeDistance = value; }
        }
        public int nCraFrequancy
        {
            get { return m_nCraFrequancy; }
            set { m_nCraFrequancy = value; }
        }
        public double dTank0Amount
        {
            get { return m_dTank0Amount; }
            set { m_dTank0Amount = value; }
        }

        public double dTank1Amount
        {
            get { return m_dTank1Amount; }
            set { m_dTank1Amount = value; }
        }
        public double dTank0Consum
        {
            get { return m_dTank0Consum; }
            set { m_dTank0Consum = value; }
        }
        public int nEngineWorkHours
        {
            get { return m_nEngineWorkHours; }
            set { m_nEngineWorkHours = value; }
        }
        public SpecialFuelPoint(ObvaZo.STDeviceInfoAtTime pSTSpecFuel)
        {
            // This time is converted to local time, unlike the refuel times, which stay in UTC.
            m_dtFuelPointTime = ReportDataLoader.ConvertFromUnixTimestamp(pSTSpecFuel.Time).ToLocalTime();
            m_nSpeed = pSTSpecFuel.Speed;
            // The engine mode is filled from the ManuevraMode field of the device structure.
            m_nEngineMode = pSTSpecFuel.ManuevraMode;
            m_nTrainMode = pSTSpecFuel.TrainMode;
            m_dLastPeriodDistance = pSTSpecFuel.LastPeriodDistance;
            m_nCraFrequancy = pSTSpecFuel.CraFrequancy;
            m_dWholeDistance = pSTSpecFuel.WholeDistance;
            m_nEngineWorkHours = pSTSpecFuel.EngineWorkHours;
            m_dTank0Amount = pSTSpecFuel.Tank0Amount;
            m_dTank1Amount = pSTSpecFuel.Tank1Amount;
            m_dTank0Consum = pSTSpecFuel.Tank0Consum;
        }

        /// <summary>
        /// The parameterless constructor leaves the point time at DateTime.MinValue and all
        /// readings at zero.
        /// </summary>
        public SpecialFuelPoint()
        {
        }
    }

    /// <summary>
    /// Класс заправок для одного участка
    /// </summary>
    public class ReportResult
    {
        int deviceID;
        ObvaZo.STMapDevice conclusion;
        /// <summary>
        /// История действий,содержащая знчения изменения датчиков на участке mapid.
        /// </summary>
        public System.Collections.Generic.List<DataAnalysatorTestN.ActionBase> actionList;

        /// <summary>
        /// Список заправок сисиетмных и пользовательских,используется для создания 
        /// теневой таблицы,и работы с ней.
        /// </summary>
        public System.Collections.Generic.List<DataAnalysatorTestN.Refuel> refuelList;

        /// <summary>
        /// Список игнорированных заправок.Держит внутри структуру STIgnoredRefuel.
        /// благодаря этому список,не содержит дубликатов.
        /// </summary>
        public System.Collections.Generic.List<DataAnalysatorTestN.IgnoredRefuel> ignoredRefuelList;

        /// <summary>
        /// Список пользовательских изменений в истории действий, в событиях и калибровках.
        /// </summary>
        public System.Collections.Generic.List<DataAnalysatorTestN.SensorChange> sensorChangeList;

        /// <summary>
        /// Список заправок, подготовленных для анализа.
        /// </summary>
        public System.Collections.Generic.List<DataAnalysatorTestN.RefuelAnalyser> refuelListAnalyser;

        public int DeviceID
        {
            get { return this.deviceID; }
        }

        /// <summary>
        /// Структура,хранящая результаты Участка - Меттрика пробега,топлива и прочего
        /// по нормам и фактически,выведенное из Додаса
        /// </summary>
        public ObvaZo.STMapDevice Conclusion
        {
            get { return this.conclusion; }
            set { this.conclusion = value; }
        }
        /// <summary>
        /// Отформатированное и подробное значение заключения,обернутое в строку.
        /// </summary>
        /// <returns></returns>
        public string FormatConclusion()
        {
            // Both mileage values are in meters, as their source field names show.
            return "Fuel begin: " + Conclusion.FuelBegin.ToString() +
                        ", Fuel end: " + Conclusion.FuelEnd.ToString() +
                        ", Fuel normal: " + Conclusion.FuelNormal.ToString() +
                        ", Mileage form: " + Conclusion.MileageBeginInMeters.ToString() +
                        ", Mileage to: " + Conclusion.MileageEndInMeters.ToString();
        }

        public ReportResult(int nDeviceID)
        {
            // Every list is created empty here, so callers can add to them without null checks.
            // The Conclusion structure stays at its default until it is set.
            deviceID = nDeviceID;
            actionList = new System.Collections.Generic.List<ActionBase>();
            refuelList = new System.Collections.Generic.List<Refuel>();
            sensorChangeList = new System.Collections.Generic.List<SensorChange>();
            refuelListAnalyser = new System.Collections.Generic.List<RefuelAnalyser>();
            ignoredRefuelList = new System.Collections.Generic.List<IgnoredRefuel>();
        }
    }

    /// <summary>
    /// The data class of the reports: opens the database through the engine (STLoader), holds the
    /// device manager and the map device constructor, and turns the engine's events into the
    /// managed lists (devices, regions, sensors, per-device ReportResult, alerts).
    /// Times passed as int are Unix seconds in UTC; DateTime arguments are local unless named utc.
    /// </summary>
    public class ReportDataLoader
    {
        /// <summary>
        /// Values of the engine's movement tags (ActionMovementTag.Tag).
        /// </summary>
        public enum ETimeStatus
        {
            STANDING = 0,
            MOVING = 1
        }

        /// <summary>
        /// Result codes of STLoader.GetPointInTime.
        /// </summary>
        public enum DevicePosResult
        {
            Ok = 0,
            DevicePosUnknown = 1,
            DeviceJammingOrGsmProblem = 2
        }

        static readonly DateTime s_dtUnixEpoch = new DateTime(1970, 1, 1, 0, 0, 0, 0, DateTimeKind.Utc);

        private STLoader m_loader;
        private STDeviceManager m_devManager;
        private STMapDeviceConstructor m_mapDeviceConstructor;
        private string m_strDriverMask;
        private RentaTro.CommonSettingsManager.CommonSettings m_settings;
        private int m_nTimeBegin;
        private int m_nTimeEnd;

        private DeviceGroupInfo m_deviceGroupInfo = new DeviceGroupInfo();
        private AutomobileToDriverInfo m_automobileToDriver = new AutomobileToDriverInfo();
        private GeoContainer m_regionsInfo = new GeoContainer();
        private AllSensorsInfo m_sensorsInfo = new AllSensorsInfo();
        private Dictionary<int, ReportResult> m_results = new Dictionary<int, ReportResult>();
        private List<DateTime> m_listUndefinedDays = new List<DateTime>();
        private List<string> m_listSelectedDevices;

        private FuelExpenseManager m_expenseManager;
        private GardatixManager m_gardatixManager;
        private RentaTro.Dustbin.DustbinManager m_dustbinManager;
        private STDeviceInfoAtTimeManager m_devInfoAtTimeManager;
        private STCostCenterManager m_costCenterManager;

        // Targets of the engine events while a dump or a check runs.
        private ReportResult m_curResult;
        private List<GeoContainer.Region> m_listDumpedRegions;
        private List<BrokenRule> m_listAlerts;
        private List<CombinedAlert> m_listCombinedAlerts;
        private List<FleetNotificationType> m_listFleetNotificationTypes;

        #region constructors

        public ReportDataLoader(string strDatabase, string strUser, string strPassword, string strDriverMask)
            : this(strDatabase, strUser, strPassword, strDriverMask, 1)
        {
        }

        public ReportDataLoader(string strDatabase, string strUser, string strPassword, string strDriverMask, int bUseCache)
            : this(strDatabase, strUser, strPassword, strDriverMask, bUseCache, 0, 0)
        {
        }

        /// <summary>
        /// Opens the database and makes the map device constructor; the device manager is filled
        /// later by LoadDeviceInfo.
        /// </summary>
        public ReportDataLoader(string strDatabase, string strUser, string strPassword, string strDriverMask,
            int bUseCache, int bEnableFiltration, int bEngineState)
        {
            m_strDriverMask = strDriverMask;
            m_settings = new RentaTro.CommonSettingsManager.CommonSettings();
            m_settings.LoadData();

            m_loader = new STLoaderClass();
            m_loader.LoadDatabase(strDatabase, strUser, strPassword);
            m_devManager = new STDeviceManagerClass();
            m_mapDeviceConstructor = new STMapDeviceConstructorClass();
            m_loader.CreateMapDeviceCosntructor(m_mapDeviceConstructor, strDriverMask, bUseCache, bEngineState, bEnableFiltration);

            m_mapDeviceConstructor.OnActionBegin += new _ISTMapDeviceConstructorEvents_OnActionBeginEventHandler(OnActionBegin);
            m_mapDeviceConstructor.OnActionEnd += new _ISTMapDeviceConstructorEvents_OnActionEndEventHandler(OnActionEnd);
            m_mapDeviceConstructor.OnActionStop += new _ISTMapDeviceConstructorEvents_OnActionStopEventHandler(OnActionStop);
            m_mapDeviceConstructor.OnActionBreak += new _ISTMapDeviceConstructorEvents_OnActionBreakEventHandler(OnActionBreak);
            m_mapDeviceConstructor.OnActionManeuver += new _ISTMapDeviceConstructorEvents_OnActionManeuverEventHandler(OnActionManeuver);
            m_mapDeviceConstructor.OnActionLogInterval += new _ISTMapDeviceConstructorEvents_OnActionLogIntervalEventHandler(OnActionLogInterval);
            m_mapDeviceConstructor.OnActionDriverChange += new _ISTMapDeviceConstructorEvents_OnActionDriverChangeEventHandler(OnActionDriverChange);
            m_mapDeviceConstructor.OnActionTimeChange += new _ISTMapDeviceConstructorEvents_OnActionTimeChangeEventHandler(OnActionTimeChange);
            m_mapDeviceConstructor.OnActionEnterGeo += new _ISTMapDeviceConstructorEvents_OnActionEnterGeoEventHandler(OnActionEnterGeo);
            m_mapDeviceConstructor.OnActionMovementTag += new _ISTMapDeviceConstructorEvents_OnActionMovementTagEventHandler(OnActionMovementTag);
            m_mapDeviceConstructor.OnActionFakeInterval += new _ISTMapDeviceConstructorEvents_OnActionFakeIntervalEventHandler(OnActionFakeInterval);
            m_mapDeviceConstructor.OnRefuel += new _ISTMapDeviceConstructorEvents_OnRefuelEventHandler(OnRefuel);
            m_mapDeviceConstructor.OnIgnoredRefuel += new _ISTMapDeviceConstructorEvents_OnIgnoredRefuelEventHandler(OnIgnoredRefuel);
            m_mapDeviceConstructor.OnSensorChange += new _ISTMapDeviceConstructorEvents_OnSensorChangeEventHandler(OnSensorChange);
            m_mapDeviceConstructor.OnSensorDefinition += new _ISTMapDeviceConstructorEvents_OnSensorDefinitionEventHandler(OnSensorDefinition);
            m_mapDeviceConstructor.OnRegion += new _ISTMapDeviceConstructorEvents_OnRegionEventHandler(OnRegion);
            m_mapDeviceConstructor.OnRegionGroup += new _ISTMapDeviceConstructorEvents_OnRegionGroupEventHandler(OnRegionGroup);
            m_mapDeviceConstructor.OnAlertRegion += new _ISTMapDeviceConstructorEvents_OnAlertRegionEventHandler(OnAlertRegion);
            m_mapDeviceConstructor.OnAlertMaxSpeed += new _ISTMapDeviceConstructorEvents_OnAlertMaxSpeedEventHandler(OnAlertMaxSpeed);
            m_mapDeviceConstructor.OnAlertWorkTime += new _ISTMapDeviceConstructorEvents_OnAlertWorkTimeEventHandler(OnAlertWorkTime);
            m_mapDeviceConstructor.OnAlertSensor += new _ISTMapDeviceConstructorEvents_OnAlertSensorEventHandler(OnAlertSensor);
            m_mapDeviceConstructor.OnCombinedAlert += new _ISTMapDeviceConstructorEvents_OnCombinedAlertEventHandler(OnCombinedAlert);
            m_mapDeviceConstructor.OnCombinedAlertInfo += new _ISTMapDeviceConstructorEvents_OnCombinedAlertInfoEventHandler(OnCombinedAlertInfo);
            m_mapDeviceConstructor.OnFleetNotificationType += new _ISTMapDeviceConstructorEvents_OnFleetNotificationTypeEventHandler(OnFleetNotificationType);
        }

        /// <summary>
        /// Drops the engine objects so that the following GC.Collect frees them.
        /// </summary>
        public void Destructor()
        {
            Clear();
            m_devInfoAtTimeManager = null;
            m_costCenterManager = null;
            m_mapDeviceConstructor = null;
            m_devManager = null;
            m_loader = null;
        }

        /// <summary>
        /// Drops the analysed data of every device.
        /// </summary>
        public void Clear()
        {
            m_results.Clear();
        }

        #endregion

        #region static helpers

        public static DateTime ConvertFromUnixTimestamp(double timestamp)
        {
            return s_dtUnixEpoch.AddSeconds(timestamp);
        }

        /// <summary>
        /// No time zone conversion: callers pass UTC times (ToUniversalTime) where they want UTC.
        /// </summary>
        public static int ConvertToUnixTimestamp(DateTime date)
        {
            return (int)(date - s_dtUnixEpoch).TotalSeconds;
        }

        /// <summary>
        /// Duration as hours:minutes:seconds; the hours run past 24, e.g. 90061 s gives "25:01:01".
        /// </summary>
        public static string GetStringPeriod(TimeSpan tsPeriod)
        {
            return ((int)tsPeriod.TotalHours).ToString("00") + ":" + tsPeriod.Minutes.ToString("00") +
                ":" + tsPeriod.Seconds.ToString("00");
        }

        public static string GetStringPeriod(int nSeconds)
        {
            return GetStringPeriod(TimeSpan.FromSeconds(nSeconds));
        }

        /// <summary>
        /// Period of two UTC Unix times, shown in local time.
        /// </summary>
        public static string FormatTimePeriod(int nTimeBegin, int nTimeEnd)
        {
            return FormatLocalTimePeriod(ConvertFromUnixTimestamp(nTimeBegin).ToLocalTime(), ConvertFromUnixTimestamp(nTimeEnd).ToLocalTime());
        }

        public static string FormatLocalTimePeriod(DateTime dtBegin, DateTime dtEnd)
        {
            return dtBegin.ToString() + " - " + dtEnd.ToString();
        }

        /// <summary>
        /// The ints hold local times converted without ToUniversalTime, so they are shown as they are.
        /// </summary>
        public static string FormatLocalTimePeriod(int nLocalBegin, int nLocalEnd)
        {
            return FormatLocalTimePeriod(ConvertFromUnixTimestamp(nLocalBegin), ConvertFromUnixTimestamp(nLocalEnd));
        }

        /// <summary>
        /// Region and driver names from the engine: null becomes empty, control characters become
        /// spaces and the ends are trimmed.
        /// </summary>
        public static string NormalyseString(string str)
        {
            if (str == null)
                return "";
            char[] chars = str.ToCharArray();
            for (int i = 0; i < chars.Length; i++)
            {
                if (Char.IsControl(chars[i]))
                    chars[i] = ' ';
            }
            return new string(chars).Trim();
        }

        /// <summary>
        /// Real ID of the device's engine (contact) sensor, or -1 when it has none.
        /// </summary>
        public static int GetDeviceEngineSensor(ref ReportResult result, ref List<SensorDefinition> listSensorDefinitions)
        {
            int nNumSensors = result.Conclusion.GetNumSensors();
            for (int i = 0; i < nNumSensors; i++)
            {
                int nRealID = 0, nSensorID = 0;
                result.Conclusion.GetSensor(i, ref nRealID, ref nSensorID);
                foreach (SensorDefinition sd in listSensorDefinitions)
                {
                    if (sd.SensorID == nSensorID && sd.Usage == SensorDefinition.ESensorUsage.eUsageEngine)
                        return nRealID;
                }
            }
            return -1;
        }

        #endregion

        #region devices, drivers and data lists

        public DeviceGroupInfo StDeviceGroupInfo
        {
            get { return m_deviceGroupInfo; }
        }

        /// <summary>
        /// Devices outside any group.
        /// </summary>
        public List<STDevice> DeviceLists
        {
            get { return m_deviceGroupInfo.stDeviceList; }
        }

        public List<string> ListSelectedDevices
        {
            set { m_listSelectedDevices = value; }
        }

        public AutomobileToDriverInfo AutomobileToDriver
        {
            get { return m_automobileToDriver; }
        }

        public GeoContainer RegionsInfo
        {
            get { return m_regionsInfo; }
        }

        public AllSensorsInfo SensorsInfo
        {
            get { return m_sensorsInfo; }
        }

        public STMapDeviceConstructor MapDeviceConstructor
        {
            get { return m_mapDeviceConstructor; }
        }

        /// <summary>
        /// Fills the device manager for the period and reads devices, groups, filters, calibrated
        /// devices and the automobile to driver links from it. No engine call is known for the
        /// last flag (the scheduler passes true, the others false).
        /// </summary>
        public void LoadDeviceInfo(int bTransportOwner, int nTimeBegin, int nTimeEnd, bool bFlag)
        {
            m_nTimeBegin = nTimeBegin;
            m_nTimeEnd = nTimeEnd;
            m_loader.GetDeviceManager(m_devManager, bTransportOwner, nTimeBegin, nTimeEnd);

            m_deviceGroupInfo = new DeviceGroupInfo();
            STDeviceGroupEnumerator enumerator = new STDeviceGroupEnumeratorClass();
            enumerator.OnDeviceGroup += new _ISTDeviceGroupEnumeratorEvents_OnDeviceGroupEventHandler(OnDeviceGroup);
            enumerator.OnGroup += new _ISTDeviceGroupEnumeratorEvents_OnGroupEventHandler(OnGroup);
            enumerator.OnDevice += new _ISTDeviceGroupEnumeratorEvents_OnDeviceEventHandler(OnDevice);
            enumerator.OnFilter += new _ISTDeviceGroupEnumeratorEvents_OnFilterEventHandler(OnFilter);
            enumerator.OnCalibrationDeviceInfo += new _ISTDeviceGroupEnumeratorEvents_OnCalibrationDeviceInfoEventHandler(OnCalibrationDeviceInfo);
            m_devManager.EnumerateDevices(enumerator);

            // The engine gives the links as pairs (automobile id, driver id).
            m_automobileToDriver = new AutomobileToDriverInfo();
            int[] arrLinks = (int[])m_devManager.AutomobileToDriver();
            for (int i = 0; arrLinks != null && i + 1 < arrLinks.Length; i += 2)
            {
                m_automobileToDriver.AddAutoToDriver(arrLinks[i], arrLinks[i + 1]);
            }
        }

        public ECalibrationType GetCalibration(int nDeviceID)
        {
            foreach (CalibratedDevice cd in m_deviceGroupInfo.listCalibratedDevices)
            {
                if (cd.DeviceID == nDeviceID)
                {
                    return cd.CalibType == CalibratedDevice.ECalibrationType.eManual ?
                        ECalibrationType.eManuallyCalibrated : ECalibrationType.eAutoCalibrated;
                }
            }
            return ECalibrationType.eNotCalibrated;
        }

        public STDBDriver GetDriverByID(int nDriverID)
        {
            return m_devManager.GetDriver(nDriverID);
        }

        public STDBDriver GetDriverByCardID(string strCardID, int nTime)
        {
            return m_devManager.GetDriverByCardID(strCardID, nTime);
        }

        public STDBDriver GetDriver(int nIndex)
        {
            return m_devManager.GetDriverByIndex(nIndex);
        }

        /// <summary>
        /// The device manager has no count, so drivers are counted by index until it gives none.
        /// </summary>
        public int GetNumDrivers()
        {
            int nCount = 0;
            while (m_devManager.GetDriverByIndex(nCount) != null)
                nCount++;
            return nCount;
        }

        /// <summary>
        /// "First Last" of the driver holding the card at the time, or empty.
        /// </summary>
        public string GetDriverNameByRFID(string strRfid, int nTime)
        {
            STDBDriver driver = m_devManager.GetDriverByCardID(strRfid, nTime);
            if (driver == null)
                return "";
            return NormalyseString(driver.FirstName + " " + driver.LastName);
        }

        public bool IsWorkCard(string strCardID, int nTime)
        {
            return m_devManager.IsWorkCard(strCardID, nTime);
        }

        public string GetDeviceDriverInTime(int nDeviceID, int nTime)
        {
            string strDriver = "";
            m_loader.GetDriverInTime(nDeviceID, nTime, m_strDriverMask, ref strDriver, m_devManager);
            return strDriver;
        }

        public STOwner GetOwner(int nOwnerID)
        {
            return new STOwner(m_devManager.GetOwnerById(nOwnerID));
        }

        /// <summary>
        /// The vehicle a device names by its automobileID, or null when the engine has none.
        /// </summary>
        public STAutomobile GetAutomobile(int nAutomobileID)
        {
            STDBAutomobile auto = m_devManager.GetAutomobile(nAutomobileID);
            if (auto == null)
                return null;
            return new STAutomobile(auto.AutomobileID, auto.AutoTypeID, auto.OwnerID, auto.PictureID, auto.RegNo, auto.RegKind,
                auto.Note, auto.LeasingExpirationDate, auto.LeasingKmLimit, auto.Category, auto.FirstRegistration, auto.Leaser);
        }

        /// <summary>
        /// Make and model of a vehicle's AutoTypeID, or null when the engine has none.
        /// </summary>
        public STBrand GetBrand(int nAutoTypeID)
        {
            STDBAutomobileType type = m_devManager.GetAutomobileType(nAutoTypeID);
            if (type == null)
                return null;
            return new STBrand((EAutomobileKindType)type.AutomobileKindID, type.AutoTypeID, type.CarMakes, type.Model);
        }

        public STAutomobileKind GetAutomobileKind(EAutomobileKindType eKind)
        {
            return new STAutomobileKind(m_devManager.GetAutomobileKind((int)eKind));
        }

        public string GetCostCenter(int nAutomobileID, int nTime)
        {
            if (m_costCenterManager == null)
                m_costCenterManager = m_loader.LoadCostCenterManager();
            return m_costCenterManager.GetCostCenterByTime(nAutomobileID, nTime).ToString();
        }

        public void LoadSensorInfo()
        {
            m_sensorsInfo.listSensorDefinitions.Clear();
            m_mapDeviceConstructor.DumpSensors();
        }

        /// <summary>
        /// Returns true on failure. Regions go into their group, or into the top list when their
        /// group is not among the dumped groups.
        /// </summary>
        public bool LoadRegionsInfo()
        {
            m_regionsInfo = new GeoContainer();
            m_listDumpedRegions = new List<GeoContainer.Region>();
            bool bFailed = false;
            try
            {
                m_mapDeviceConstructor.DumpRegionsInfo();
            }
            catch (Exception)
            {
                bFailed = true;
            }
            foreach (GeoContainer.Region rgn in m_listDumpedRegions)
            {
                GeoContainer.RegionGroup group = m_regionsInfo.FindRegionGroup(rgn.GroupID);
                if (group != null)
                    group.stRegionList.Add(rgn);
                else
                    m_regionsInfo.stRegionList.Add(rgn);
            }
            m_listDumpedRegions = null;
            return bFailed;
        }

        public void LoadTowns(string strTownPath)
        {
            m_loader.LoadTowns(strTownPath);
        }

        public void LoadHighWays(string strHighWayPath)
        {
            m_loader.LoadHighWays(strHighWayPath);
        }

        /// <summary>
        /// Stores the server logo path where the logo settings page keeps it (empty when the
        /// server has none).
        /// </summary>
        public void GetReportsLogo()
        {
            string strLogoPath;
            if (!m_loader.GetReportsLogo(out strLogoPath))
                strLogoPath = "";
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\NorvoRo\\Settings\\ReportLogo");
            key.SetValue("ServerLogo", strLogoPath == null ? "" : strLogoPath);
        }

        /// <summary>
        /// Records the days of the period that the work calendar lacks; GetDayByIndex reads them.
        /// </summary>
        public bool AreAllDaysDefined(int nTimeBegin, int nTimeEnd)
        {
            m_listUndefinedDays.Clear();
            STCalendarManager calendar = m_loader.CreateCalManagerForPeriod(nTimeBegin, nTimeEnd);
            DateTime dtEnd = ConvertFromUnixTimestamp(nTimeEnd).ToLocalTime();
            for (DateTime day = ConvertFromUnixTimestamp(nTimeBegin).ToLocalTime().Date; day < dtEnd; day = day.AddDays(1))
            {
                if (!calendar.ContainsDay(ConvertToUnixTimestamp(day.ToUniversalTime())))
                    m_listUndefinedDays.Add(day);
            }
            return m_listUndefinedDays.Count == 0;
        }

        public bool GetDayByIndex(int nIndex, ref DateTime day)
        {
            if (nIndex < 0 || nIndex >= m_listUndefinedDays.Count)
                return false;
            day = m_listUndefinedDays[nIndex];
            return true;
        }

        #endregion

        #region analysis

        /// <summary>
        /// The device's result of the last analysis (the same object until FreeDeviceMemory or
        /// Clear), or null when it was not analysed.
        /// </summary>
        public ReportResult GetActionList(int nDeviceID)
        {
            ReportResult result;
            m_results.TryGetValue(nDeviceID, out result);
            return result;
        }

        /// <summary>
        /// False when the engine refuses the period (too much data).
        /// </summary>
        public bool AnalyseDevice(int nDeviceID, DateTime dtFrom, DateTime dtTo)
        {
            if (m_mapDeviceConstructor.DefaultAnalyse(m_devManager, nDeviceID, ConvertToUnixTimestamp(dtFrom.ToUniversalTime()),
                ConvertToUnixTimestamp(dtTo.ToUniversalTime()), DefuelValue) == 0)
                return false;
            DumpDevice(nDeviceID, false);
            return true;
        }

        public bool AnalyseDevice(int nDeviceID, DateTime dtFrom, DateTime dtTo, SplitParams sp)
        {
            int nTimeBegin = ConvertToUnixTimestamp(dtFrom.ToUniversalTime());
            int nTimeEnd = ConvertToUnixTimestamp(dtTo.ToUniversalTime());
            if (m_mapDeviceConstructor.DefaultAnalyse2(m_devManager, nDeviceID, nTimeBegin, nTimeEnd,
                CreateSplitter(nDeviceID, nTimeBegin, nTimeEnd, sp), DefuelValue) == 0)
                return false;
            DumpDevice(nDeviceID, sp.expandManeuver);
            return true;
        }

        /// <summary>
        /// Splits the device's analysed data again with the given parameters and rebuilds its
        /// action list; a device not analysed yet is analysed with them.
        /// </summary>
        public bool ResplitDevice(STDevice device, DateTime dtFrom, DateTime dtTo, SplitParams sp)
        {
            ReportResult result = GetActionList(device.BoxID);
            if (result == null)
                return AnalyseDevice(device.BoxID, dtFrom, dtTo, sp);

            STIntervalSplitter splitter = CreateSplitter(device.BoxID, ConvertToUnixTimestamp(dtFrom.ToUniversalTime()),
                ConvertToUnixTimestamp(dtTo.ToUniversalTime()), sp);
            m_mapDeviceConstructor.Resplit(device.BoxID, ref splitter, m_settings.bCheckWorktimeByCard);
            result.actionList.Clear();
            m_curResult = result;
            try
            {
                m_mapDeviceConstructor.DumpAnalyse2(device.BoxID, sp.expandManeuver ? 1 : 0);
            }
            finally
            {
                m_curResult = null;
            }
            return true;
        }

        public void FreeDeviceMemory(int nDeviceID)
        {
            m_mapDeviceConstructor.FreeDeviceMemory(nDeviceID);
            m_results.Remove(nDeviceID);
        }

        public STAnalogSensorResult AnalyseAnalogSensors(int nDeviceID, int nTimeBegin, int nTimeEnd, int nRealSensorID)
        {
            return m_mapDeviceConstructor.AnalyseAnalogSensor(nDeviceID, nTimeBegin, nTimeEnd, nRealSensorID);
        }

        public int GetMileageInTimeInMeters(int nDeviceID, int nTime)
        {
            return m_mapDeviceConstructor.GetMileageInTimeInMeters(nTime, nDeviceID);
        }

        public int GetMileageInTimeInMeters(int nDeviceID, DateTime dtLocal)
        {
            return GetMileageInTimeInMeters(nDeviceID, ConvertToUnixTimestamp(dtLocal.ToUniversalTime()));
        }

        /// <summary>
        /// Engine hours counter in seconds.
        /// </summary>
        public int GetMotoHour(int nDeviceID, DateTime dtLocal)
        {
            return m_mapDeviceConstructor.GetMotoHoursCounter(ConvertToUnixTimestamp(dtLocal.ToUniversalTime()), nDeviceID);
        }

        public int GetDeviceMileageByTime(int nDeviceID, int nTime)
        {
            return m_loader.GetDeviceMileageByTime(nDeviceID, nTime);
        }

        public int GetDevEngineHoursByTime(int nDeviceID, int nTime)
        {
            return m_loader.GetDevEngineHoursByTime(nDeviceID, nTime);
        }

        public int GetTotalRunToDate(int nDeviceID, int nTime)
        {
            return m_loader.GetTotalRunToDate(nDeviceID, nTime);
        }

        public int GetTotalMotohoursToDate(int nDeviceID, int nTime)
        {
            return m_loader.GetTotalMotohoursToDate(nDeviceID, nTime);
        }

        public string GetAddressByLonLat(double dLon, double dLat)
        {
            return m_loader.GetAddressByLonLat(dLon, dLat, (int)EAddressFormat.eFull);
        }

        public string GetAddresByDeviceLoadedTime(int nDeviceID, DateTime dtUtc)
        {
            double dLon = 0, dLat = 0;
            m_mapDeviceConstructor.GetPointInLoadedTime(ConvertToUnixTimestamp(dtUtc), nDeviceID, ref dLon, ref dLat);
            return GetAddressByLonLat(dLon, dLat);
        }

        public DevicePosResult GetDevicePosInTime(int nDeviceID, int nTime, ref double dLon, ref double dLat)
        {
            return (DevicePosResult)m_loader.GetPointInTime(nDeviceID, nTime, ref dLon, ref dLat);
        }

        public void LoadDevInfoAtTimeMng(int nDeviceID)
        {
            m_devInfoAtTimeManager = m_loader.CreateDeviceInfoManager(nDeviceID);
        }

        /// <summary>
        /// Tank level of the device given to LoadDevInfoAtTimeMng.
        /// </summary>
        public double GetTankLevelByTime(int nTime)
        {
            return m_devInfoAtTimeManager.GetTankLevelByTime(nTime);
        }

        #endregion

        #region refuels

        /// <summary>
        /// Rebuilds the device's refuelListAnalyser: a system and a user refuel whose 20 minute
        /// windows overlap are one connected refuel; the rest stay system only or user only. With
        /// bFakeConnect the refuels left are also connected to each other in time order.
        /// </summary>
        public void RefreshRefuelList(int nDeviceID, bool bFakeConnect)
        {
            ReportResult result = GetActionList(nDeviceID);
            List<Refuel> listSystem = new List<Refuel>();
            List<Refuel> listUser = new List<Refuel>();
            foreach (Refuel refuel in result.refuelList)
            {
                if (refuel.RefuelType == Refuel.ERefuelType.TypeUser)
                    listUser.Add(refuel);
                else
                    listSystem.Add(refuel);
            }

            result.refuelListAnalyser.Clear();
            foreach (Refuel system in listSystem.ToArray())
            {
                Refuel user = listUser.Find(u => u.TimeBeginUtc_20prev <= system.TimeEndUtc_20Post && system.TimeBeginUtc_20prev <= u.TimeEndUtc_20Post);
                if (user != null)
                {
                    result.refuelListAnalyser.Add(CreateAnalyser(nDeviceID, system, user));
                    listSystem.Remove(system);
                    listUser.Remove(user);
                }
            }
            while (bFakeConnect && listSystem.Count > 0 && listUser.Count > 0)
            {
                result.refuelListAnalyser.Add(CreateAnalyser(nDeviceID, listSystem[0], listUser[0]));
                listSystem.RemoveAt(0);
                listUser.RemoveAt(0);
            }
            foreach (Refuel system in listSystem)
                result.refuelListAnalyser.Add(CreateAnalyser(nDeviceID, system, null));
            foreach (Refuel user in listUser)
                result.refuelListAnalyser.Add(CreateAnalyser(nDeviceID, null, user));

            result.refuelListAnalyser.Sort();
            ApplyIgnoredRefuels(nDeviceID);
        }

        /// <summary>
        /// Marks the analysed refuels whose time the engine keeps as ignored; a device not analysed yet has none.
        /// </summary>
        public void ApplyIgnoredRefuels(int nDeviceID)
        {
            ReportResult result = GetActionList(nDeviceID);
            if (result == null)
                return;
            foreach (RefuelAnalyser refuel in result.refuelListAnalyser)
            {
                int nTime = ConvertToUnixTimestamp(refuel.TimeRealUtc);
                IgnoredRefuel ignored = result.ignoredRefuelList.Find(i => i.TimestampUINT == nTime);
                refuel.Ignored = ignored != null;
                refuel.IgnoreID = ignored != null ? ignored.RecID : 0;
            }
        }

        /// <summary>
        /// Ignores a refuel that is used, or uses again one that is ignored.
        /// </summary>
        public void IgnoreRefuel(RefuelAnalyser refuel)
        {
            if (refuel.Ignored)
                m_mapDeviceConstructor.DeleteIgnoredRefuel(refuel.IgnoreID);
            else
                m_mapDeviceConstructor.AddIgnoredRefuel(ConvertToUnixTimestamp(refuel.TimeRealUtc), refuel.DeviceID);
            ReloadRefuels(refuel.DeviceID);
            ApplyIgnoredRefuels(refuel.DeviceID);
        }

        /// <summary>
        /// Connects a system only refuel with a user only one, given in either order.
        /// </summary>
        public bool ConnectRefuel(RefuelAnalyser refuel1, RefuelAnalyser refuel2)
        {
            RefuelAnalyser system = refuel1.SystemRefuel != null ? refuel1 : refuel2;
            RefuelAnalyser user = system == refuel1 ? refuel2 : refuel1;
            if (system.SystemRefuel == null || user.UserRefuel == null)
                return false;
            if (m_mapDeviceConstructor.ConnectRefuels(system.SystemRefuel.RealRefuel, user.UserRefuel.RealRefuel) == 0)
                return false;
            ReloadRefuels(system.DeviceID);
            return true;
        }

        public void AddNewRefuel1(int nDeviceID, DateTime dtUtc, double dAmount, double dPrice)
        {
            m_mapDeviceConstructor.AddRefuel(nDeviceID, ConvertToUnixTimestamp(dtUtc), dAmount, dPrice);
            ReloadRefuels(nDeviceID);
        }

        public bool AddRefuelNote(int nRecID, string strNote)
        {
            return m_mapDeviceConstructor.AddRefuelNote(nRecID, strNote) != 0;
        }

        public bool AddFuelDumpNote(int nDeviceID, int nTimeBegin, string strNote)
        {
            return m_mapDeviceConstructor.AddFuelDumpNote(nDeviceID, nTimeBegin, strNote) != 0;
        }

        public ISTConflictRefuels GetConflictRefuel()
        {
            return m_loader.GetConflictRefuels();
        }

        /// <summary>
        /// 1 when the tracking program is not found.
        /// </summary>
        public int OpenConflictRefuelScreen(string strRefuelIDs)
        {
            return m_loader.OpenConflictRefuelScreen(strRefuelIDs);
        }

        public FuelExpenseManager CreateExpenseManager()
        {
            m_expenseManager = new FuelExpenseManager();
            return m_expenseManager;
        }

        public FuelExpenseManager GetExpenseManager()
        {
            return m_expenseManager;
        }

        #endregion

        #region alerts and notification types

        public void LoadAlertsEx(string strLang)
        {
            m_mapDeviceConstructor.LoadAlertsEx(strLang, AppDomain.CurrentDomain.BaseDirectory);
        }

        public void LoadCombinedAlerts(List<CombinedAlert> listAlerts)
        {
            m_listCombinedAlerts = listAlerts;
            try
            {
                m_mapDeviceConstructor.LoadCombinedAlerts();
            }
            finally
            {
                m_listCombinedAlerts = null;
            }
        }

        /// <summary>
        /// Adds the alerts the device broke in its analysed period to the list.
        /// </summary>
        public void CheckForAlertsEx(int nDeviceID, List<BrokenRule> listAlerts)
        {
            m_listAlerts = listAlerts;
            try
            {
                m_mapDeviceConstructor.CheckForAlertsEx(nDeviceID);
            }
            finally
            {
                m_listAlerts = null;
            }
        }

        public void LoadFleetNotificationTypes(List<FleetNotificationType> listTypes)
        {
            m_listFleetNotificationTypes = listTypes;
            try
            {
                m_mapDeviceConstructor.LoadFleetNotificationTypes();
            }
            finally
            {
                m_listFleetNotificationTypes = null;
            }
        }

        #endregion

        #region managers

        public STFleetManager GetFleetManager()
        {
            return m_loader.LoadFleetManager(m_devManager);
        }

        public STPTransportSubsidiesManager GetTransportSubsidiesManager()
        {
            return m_loader.LoadTransportSubsidiesManager(m_devManager);
        }

        public STOldInfoManager GetOldInfoManager(int nTimeBegin, int nTimeEnd)
        {
            STOldInfoManager manager = m_loader.GetOldInfoManager();
            manager.LoadData(nTimeBegin, nTimeEnd);
            return manager;
        }

        /// <summary>
        /// A new manager each time, because TransportRouteManager.Load appends.
        /// </summary>
        public RentaTro.TransportRouteManager GetTransportRouteManager()
        {
            return new RentaTro.TransportRouteManager(m_loader.GetTransportRouteManager(m_devManager));
        }

        public RentaTro.RegionsManager GetRegionsManager()
        {
            return new RentaTro.RegionsManager(m_loader.GetDeviceRegionManager(m_devManager));
        }

        /// <summary>
        /// The tanks with their refuels over the period given to LoadDeviceInfo.
        /// </summary>
        public bool GetTankManager(ref RentaTro.TanksManager tanksManager)
        {
            tanksManager = new RentaTro.TanksManager(m_mapDeviceConstructor.GetTanksManager());
            return tanksManager.LoadTankData(m_devManager, 0, m_nTimeBegin, m_nTimeEnd, true);
        }

        public RentaTro.Dustbin.DustbinManager GetDustBinManager()
        {
            if (m_dustbinManager == null)
                m_dustbinManager = new RentaTro.Dustbin.DustbinManager(m_loader.LoadDustbinManager());
            return m_dustbinManager;
        }

        public void DustBinAnalyse(int nTimeBegin, int nTimeEnd, int nDeviceID, RentaTro.Dustbin.DustbinManager manager)
        {
            if (manager.MustAnalyse(nTimeBegin, nTimeEnd, nDeviceID))
            {
                m_mapDeviceConstructor.DustBinAnalyse(nDeviceID, manager.Manager);
                manager.LoadDeviceData(nDeviceID);
            }
        }

        public GardatixManager CreateGardatixManager(int nTimeBegin, int nTimeEnd)
        {
            m_gardatixManager = new GardatixManager(m_loader.CreateGardatixManager(nTimeBegin, nTimeEnd));
            return m_gardatixManager;
        }

        public GardatixManager GetGardatixManager()
        {
            return m_gardatixManager;
        }

        public void AgrarianAnalyse(int nDeviceID, GardatixManager manager)
        {
            m_mapDeviceConstructor.AgrarianAnalyse(nDeviceID, manager.Manager);
        }

        /// <summary>
        /// 0 drawn, 1 no connection to the tracking program, 2 dropped.
        /// </summary>
        public int DrawGardatixGroup(STGardatixGroup group, int nFlag)
        {
            return m_loader.DrawGardatixGroup(group, nFlag);
        }

        #endregion

        #region private helpers

        private int DefuelValue
        {
            get { return (int)m_settings.IgnoreDrain; }
        }

        private STIntervalSplitter CreateSplitter(int nDeviceID, int nTimeBegin, int nTimeEnd, SplitParams sp)
        {
            STIntervalSplitter splitter = new STIntervalSplitterClass();
            splitter.SetTimes(nDeviceID, nTimeBegin, nTimeEnd);
            splitter.SplitByRFID(sp.rfidSplit ? 1 : 0, m_devManager);
            splitter.SetRegionType(sp.regionTypeRegionReport, sp.regionTypeRouteReport, sp.regionTypeTravelPassAddress,
                sp.regionTypeAgrarianReport, sp.regionTypeVehicleConcentration);
            splitter.SetSplitPeriodType(sp.dwm);
            splitter.SetTimeDelta(sp.nSplitTimeDeltaBegin, sp.nSplitTimeDeltaEnd);
#if OBVAZO_STAND_IN
            // The native engine's splitter has no call for the work-day tags; the engine stand-in's takes them here.
            ((STIntervalSplitterClass)splitter).WorkDayTags = sp.addWorkDayTags;
#endif
            foreach (GeoContainer.Region rgn in sp.rgns)
                splitter.AddSpecialRegion(rgn.GeoID, (int)rgn.GeoType);
            foreach (SplitParams.CustomTags tag in sp.customTags)
            {
                if (tag.nDevice == nDeviceID)
                    splitter.AddTag(tag.nTime, tag.nParams);
            }
            return splitter;
        }

        /// <summary>
        /// Reads the analysed device into its ReportResult, which is kept (and emptied) across
        /// analyses, because callers hold it; its refuels are paired as RefreshRefuelList(device, false) pairs them.
        /// </summary>
        private void DumpDevice(int nDeviceID, bool bExpandManeuver)
        {
            ReportResult result = GetActionList(nDeviceID);
            if (result == null)
            {
                result = new ReportResult(nDeviceID);
                m_results[nDeviceID] = result;
            }
            result.actionList.Clear();
            result.sensorChangeList.Clear();
            m_curResult = result;
            try
            {
                m_mapDeviceConstructor.DumpAnalyse2(nDeviceID, bExpandManeuver ? 1 : 0);
                m_mapDeviceConstructor.DumpSensorChange2(nDeviceID);
            }
            finally
            {
                m_curResult = null;
            }
            ReloadRefuels(nDeviceID);
            RefreshRefuelList(nDeviceID, false);
            result.Conclusion = m_mapDeviceConstructor.GetMapDevice(nDeviceID);
        }

        private void ReloadRefuels(int nDeviceID)
        {
            ReportResult result = GetActionList(nDeviceID);
            result.refuelList.Clear();
            result.ignoredRefuelList.Clear();
            m_curResult = result;
            try
            {
                m_mapDeviceConstructor.DumpRefuels(nDeviceID);
            }
            finally
            {
                m_curResult = null;
            }
        }

        private static RefuelAnalyser CreateAnalyser(int nDeviceID, Refuel system, Refuel user)
        {
            RefuelAnalyser analyser = new RefuelAnalyser(nDeviceID);
            Refuel main = system != null ? system : user;
            analyser.SystemRefuel = system;
            analyser.UserRefuel = user;
            analyser.RefuelType = system == null ? RefuelAnalyser.ERefuelTypeAnalyser.TypeUser :
                (user == null ? RefuelAnalyser.ERefuelTypeAnalyser.TypeSystem : RefuelAnalyser.ERefuelTypeAnalyser.TypeConnect);
            // The amount is the measured one where the sensor saw the refuel; price and calibration
            // use come from the user's document where there is one.
            analyser.Fuel = main.Fuel;
            analyser.TimeBeginUtc_20Prev = main.TimeBeginUtc_20prev;
            analyser.TimeEndUtc_20Post = main.TimeEndUtc_20Post;
            analyser.TimeRealUtc = main.TimeRealUtc;
            analyser.TimeRealUtcEnd = main.TimeRealUtcEnd;
            analyser.RefuelPriceNoVat = user != null ? user.RefuelPriceNoVat : 0;
            analyser.UseInCalibration = user != null ? user.UseInCalibration : system.UseInCalibration;
            return analyser;
        }

        #endregion

        #region engine events

        private void AddAction(ActionBase action)
        {
            if (m_curResult != null)
                m_curResult.actionList.Add(action);
        }

        private void OnActionBegin(STActionBegin p) { AddAction(new ActionBegin(p)); }
        private void OnActionEnd(STActionEnd p) { AddAction(new ActionEnd(p)); }
        private void OnActionStop(STActionStop p) { AddAction(new ActionStop(p)); }
        private void OnActionBreak(STActionBreak p) { AddAction(new ActionBreak(p)); }
        private void OnActionManeuver(STActionManeuver p) { AddAction(new ActionManeuver(p)); }
        private void OnActionLogInterval(STActionLogInterval p) { AddAction(new ActionLogInterval(p)); }
        private void OnActionDriverChange(STActionDriverChange p) { AddAction(new ActionDriverChange(p)); }
        private void OnActionTimeChange(STActionTimeChange p) { AddAction(new ActionTimeChange(p)); }
        private void OnActionEnterGeo(STActionEnterGeo p) { AddAction(new ActionEnterGeo(p)); }
        private void OnActionMovementTag(STActionMovementTag p) { AddAction(new ActionMovementTag(p)); }
        private void OnActionFakeInterval(STActionFakeInterval p) { AddAction(new ActionFakeInterval(p)); }

        private void OnRefuel(STRefuel p)
        {
            if (m_curResult != null)
                m_curResult.refuelList.Add(new Refuel(p));
        }

        private void OnIgnoredRefuel(STIgnoredRefuel p)
        {
            if (m_curResult != null)
                m_curResult.ignoredRefuelList.Add(new IgnoredRefuel(p));
        }

        private void OnSensorChange(STDigitalSensorChange p)
        {
            if (m_curResult != null)
                m_curResult.sensorChangeList.Add(new SensorChange(p));
        }

        private void OnSensorDefinition(STSensorDefinition p)
        {
            m_sensorsInfo.listSensorDefinitions.Add(new SensorDefinition(p));
        }

        private void OnRegion(STRegion p)
        {
            if (m_listDumpedRegions != null)
                m_listDumpedRegions.Add(new GeoContainer.Region(p));
        }

        private void OnRegionGroup(STRegionGroup p)
        {
            m_regionsInfo.stRegionGroupList.Add(new GeoContainer.RegionGroup(p));
        }

        /// <summary>
        /// The engine's simple alerts (region, speed, work time, sensor) stay out of CheckForAlertsEx's list: every
        /// caller reads each entry of it as a combined alert (BrokenRuleCombined).
        /// </summary>
        private void AddAlert(int nTime, ERuleType eRuleType, int nDeviceID, int bBegin, double dLongitude, double dLatitude, int nAlertID)
        {
        }

        private void OnAlertRegion(int nTime, int nType, int nDeviceId, int bBegin, double Longitude, double Latitude, int nAlertID, int bInside, int nRuleType)
        {
            AddAlert(nTime, ERuleType.eRegion, nDeviceId, bBegin, Longitude, Latitude, nAlertID);
        }

        private void OnAlertMaxSpeed(int nTime, int nType, int nDeviceId, int nBegin, double Longitude, double Latitude, int nAlertID, int nMaxSpeed, int nCurSpeed, int numPoints)
        {
            AddAlert(nTime, ERuleType.eMaxSpeed, nDeviceId, nBegin, Longitude, Latitude, nAlertID);
        }

        private void OnAlertWorkTime(int nTime, int nType, int nDeviceId, int nBegin, double Longitude, double Latitude, int nAlertID, int nWorkDays, int nStartTime, int nStopTime)
        {
            AddAlert(nTime, ERuleType.eWorkTime, nDeviceId, nBegin, Longitude, Latitude, nAlertID);
        }

        private void OnAlertSensor(int nTime, int nType, int nDeviceId, int nBegin, double Longitude, double Latitude, int nAlertID, int bInside, int nSensorType)
        {
            AddAlert(nTime, ERuleType.eSensor, nDeviceId, nBegin, Longitude, Latitude, nAlertID);
        }

        private void OnCombinedAlert(double dLatitude, double dLongitude, string AlarmText, string AlarmName, int AlarmID, int nDeviceId, int TimeStamp, int bStart)
        {
            if (m_listAlerts == null)
                return;
            BrokenRuleCombined rule = new BrokenRuleCombined(TimeStamp);
            rule.NDeviceID = nDeviceId;
            rule.StartStop = bStart != 0 ? EStartStop.eStart : EStartStop.eStop;
            rule.Longitude = dLongitude;
            rule.Latitude = dLatitude;
            rule.NAlertID = AlarmID;
            rule.AlarmID = AlarmID;
            rule.AlarmName = AlarmName;
            rule.AlarmText = AlarmText;
            m_listAlerts.Add(rule);
        }

        private void OnCombinedAlertInfo(string AlarmName, int AlarmID, string AlertCriterions, string AlertRestrictions)
        {
            if (m_listCombinedAlerts == null)
                return;
            CombinedAlert alert = new CombinedAlert();
            alert.AlertName = AlarmName;
            alert.AlertID = AlarmID;
            alert.Criterion = AlertCriterions;
            alert.Restriction = AlertRestrictions;
            m_listCombinedAlerts.Add(alert);
        }

        private void OnFleetNotificationType(int ID, string Name)
        {
            if (m_listFleetNotificationTypes == null)
                return;
            FleetNotificationType type = new FleetNotificationType();
            type.TypeID = ID;
            type.TypeName = Name;
            m_listFleetNotificationTypes.Add(type);
        }

        private STDevice CreateDevice(STDBDevice dev)
        {
            return new STDevice(dev.Name, dev.BoxID, dev.HID, dev.GroupID, dev.AutomobileID, dev.OwnNumber, dev.Note, dev.IsFake, dev.OwnerID);
        }

        private void OnDeviceGroup(STDBDevice pDevice, STDBGroup pGroup)
        {
            m_deviceGroupInfo.FindGroup(pGroup).stDeviceList.Add(CreateDevice(pDevice));
        }

        private void OnGroup(STDBGroup pGroup)
        {
            m_deviceGroupInfo.FindGroup(pGroup);
        }

        private void OnDevice(STDBDevice pDevice)
        {
            m_deviceGroupInfo.stDeviceList.Add(CreateDevice(pDevice));
        }

        private void OnFilter(STDBFilter pFilter)
        {
            List<int> listDevices = new List<int>();
            for (int i = 0; i < pFilter.NumDevices; i++)
                listDevices.Add(pFilter.GetDevice(i));
            m_deviceGroupInfo.stFiltersList.Add(new STFilter(listDevices, pFilter.Name));
        }

        private void OnCalibrationDeviceInfo(int DeviceID, int calibrationType)
        {
            CalibratedDevice device = new CalibratedDevice();
            device.DeviceID = DeviceID;
            device.CalibType = (CalibratedDevice.ECalibrationType)calibrationType;
            m_deviceGroupInfo.listCalibratedDevices.Add(device);
        }

        #endregion
    }
}

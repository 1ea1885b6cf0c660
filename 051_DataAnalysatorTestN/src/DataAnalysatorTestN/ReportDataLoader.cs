using System;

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
}

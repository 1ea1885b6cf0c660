/*
 * Wraps ObvaZo sensor structures for report code. AllSensorsInfo is a list of SensorDefinition
 * objects that starts empty. SensorDefinition keeps the STSensorDefinition it was given and reads
 * and writes through it, casting the type and usage integers to enums and leaving the calibration
 * of raw readings to the component. SensorChange instead copies the fields of an
 * STDigitalSensorChange when it is built, turning its integer SensorTime into UTC and local
 * DateTime values, so its properties are fixed snapshots.
 */
using System;
using System.Collections.Generic;
using ObvaZo;

namespace DataAnalysatorTestN
{
    public class AllSensorsInfo
    {
        public List<SensorDefinition> listSensorDefinitions;

        public AllSensorsInfo()
        {
            listSensorDefinitions = new List<SensorDefinition>();
        }
    }

    public class SensorDefinition
    {
        /// <summary>
        /// These values map to the integer Type of STSensorDefinition through the casts in the Type
        /// property. An integer not listed here still casts without error and gives an unnamed enum
        /// value.
        /// </summary>
        public enum ESensorType
        {
            eAnalog = 1,
            eDigital = 2,
            eRevCounter = 3
        }

        // Usage
        public enum ESensorUsage
        {
            /// <summary>
            /// These numbers are cast directly from the component's Usage integer. Renumbering a
            /// member would change which usage a stored integer maps to, and values outside 0 to 29
            /// still cast without error.
            /// </summary>
            eUsageNormal = 0,
            eUsageEngine = 1,
            eUsageFuelDiesleForward = 2,
            eUsageFuelDieselBackward = 3,
            eUsageManuevra = 4,
            eUsageTrain = 5,
            eUsageIdleRun = 6,
            eUsageLoadRun = 7,
            eUsageBackdoor = 8,
            eUsageTemperature = 9,
            eUsageBasket = 10, // ниво нафта
            eUsageDigitalRevolutionCounter = 11, // брояч обороти цифров
            eUsageReverseBasket = 12, // обратното броене / понякога се използва и за оборотомер /
            eUsageReverseDigitalRevolutionCounter = 13, // обратно броене / понякога се използва и за оборотомер /
            eUsageFmsExpense = 14, 
            eUsageFmsMileage = 15, 
            eUsageFmsTemperature = 16, 
            eUsageFmsSpeed = 17, 
            eUsageFmsTank = 18,
            eUsageFmsRevCouter = 19,     // oбороти на двигателя от FMS бокс
            eUsageFuel = 20,        // Fuels Level Sensor
            eUsageFuelAdditional = 21,
            eUsagePressure = 22, 
            eUsageRevolutionCounter = 23,
            eUsageBattery = 24,
            eUsageGpsSattelitesCount = 25,
            eUsageGpsSpeed = 26,
            eUsageGsmAntenna = 27,
            eUsageGpsFuel = 28,
            eUsageGpsBattery = 29
        }

        /// <summary>
        /// Every property reads or writes this object directly; nothing is cached in the wrapper.
        /// </summary>
        private STSensorDefinition sensorDefionition;

        public SensorDefinition(STSensorDefinition pSensorDefionition)
        {
            this.sensorDefionition = pSensorDefionition;
        }

        public string Definition
        {
            get
            {
                return sensorDefionition.Definition;
            }
            set
            {
                sensorDefionition.Definition = value;
            }
        }

        public string Name
        {
            get
            {
                return sensorDefionition.Name;
            }
            set
            {
                sensorDefionition.Name = value;
            }
        }

        public int SensorID
        {
            get
            {
                return sensorDefionition.SensorID;
            }
            set
            {
                sensorDefionition.SensorID = value;
            }
        }

        /// <summary>
        /// The setter stores the enum's integer, and the getter casts it back without a range
        /// check.
        /// </summary>
        public ESensorType Type
        {
            get
            {
                return (ESensorType)sensorDefionition.Type;
            }
            set
            {
                sensorDefionition.Type = (int)value;
            }
        }

        /// <summary>
        /// Usage and Metric have no setters, unlike Definition, Name, SensorID and Type, so they
        /// can only change inside the component.
        /// </summary>
        public ESensorUsage Usage
        {
            get
            {
                return (ESensorUsage)sensorDefionition.Usage;
            }
        }

        public string Metric
        {
            get
            {
                return sensorDefionition.Metric;
            }
        }

        /// <summary>
        /// Each calibration method hands the raw reading to the component, which does the
        /// conversion; the three differ only in whether the result is text, int or double.
        /// </summary>
        public string GetCalibStringValue(int nSensorValue)
        {
            return sensorDefionition.CalibrateValueStr(nSensorValue);
        }

        public int GetCalibrateValue(int nSensorValue)
        {
            return sensorDefionition.CalibrateValue(nSensorValue);
        }

        public double GetCalibrateValueF(int nSensorValue)
        {
            return sensorDefionition.GetCalibratedValueF(nSensorValue);
        }

        public override string ToString()
        {
            return Definition;
        }

        public bool IsCalibrated
        {
            get
            {
                return sensorDefionition.IsCalibrated;
            }
        }

        /// <summary>
        /// The explicit cast throws InvalidCastException unless the component really returns a
        /// float array; GetModesArr does the same for int arrays.
        /// </summary>
        public float[] GetRangesArr()
        {
            return (float[])sensorDefionition.GetRangesArr();
        }

        public int[] GetModesArr()
        {
            return (int[])sensorDefionition.GetModesArr();
        }
    }

    public class SensorChange
    {
        /// <summary>
        /// The constructor fills this by casting the component's integer calibration type. -1 means
        /// no calibration.
        /// </summary>
        public enum ECalibrationType
        {
            eNoCalibration = -1,
            eInt = 0,
            eFloat = 1,
            eText = 2
        }

        private float m_calibFloatValue;
        private int m_calibIntValue;
        private string m_calibStringValue;
        private ECalibrationType m_calibrationType;
        private double m_dLatitude;
        private double m_dLongitude;
        private int m_nRealID;
        private int m_nRealValue;
        /// <summary>
        /// These default DateTime values are always replaced in the constructor.
        /// </summary>
        private DateTime m_dtSensorTime = new DateTime();
        private DateTime m_dtSensorLoclaTime = new DateTime();
        private STDigitalSensorChange sensorChange;

        /// <summary>
        /// Takes every value at construction, so later changes to pSensorChange are not seen.
        /// SensorTime holds the converted UTC value, SensorTimeLocal holds the same instant in the
        /// machine's time zone, and SensorTimeOriginal holds the unconverted integer.
        /// </summary>
        public SensorChange(STDigitalSensorChange pSensorChange)
        {
            this.sensorChange = pSensorChange;
            m_calibFloatValue = pSensorChange.CalibFloatValue;
            m_calibIntValue = pSensorChange.CalibIntValue;
            m_calibStringValue = pSensorChange.CalibStringValue;
            m_calibrationType = (ECalibrationType)pSensorChange.GetCalibrationType;
            m_dLatitude = pSensorChange.Latitude;
            m_dLongitude = pSensorChange.Longitude;
            m_nRealID = pSensorChange.RealID;
            m_nRealValue = pSensorChange.RealValue;
            m_dtSensorTime = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(pSensorChange.SensorTime);
            m_dtSensorLoclaTime = DataAnalysatorTestN.ReportDataLoader.ConvertFromUnixTimestamp(sensorChange.SensorTime).ToLocalTime();
            m_nSensorTime = sensorChange.SensorTime;
        }

        public float CalibFloatValue
        {
            get
            {
                return m_calibFloatValue;
            }
        }

        public int CalibIntValue
        {
            get
            {
                return m_calibIntValue;
            }
        }

        public string CalibStringValue
        {
            get
            {
                return m_calibStringValue;
            }
        }

        public ECalibrationType GetCalibrationType
        {
            get
            {
                return m_calibrationType;
            }
        }

        public double Latitude
        {
            get
            {
                return m_dLatitude;
            }
        }

        public double Longitude
        {
            get
            {
                return m_dLongitude;
            }
        }

        public int RealID
        {
            get
            {
                return m_nRealID;
            }
        }

        public int RealValue
        {
            get
            {
                return m_nRealValue;
            }
        }

        public DateTime SensorTime
        {
            get
            {
                return m_dtSensorTime;
            }
        }

        public DateTime SensorTimeLocal
        {
            get
            {
                return m_dtSensorLoclaTime;
            }
        }

        /// <summary>
        /// Keeps the original integer time, so callers can store or compare it without converting a
        /// DateTime back.
        /// </summary>
        private int m_nSensorTime;
        public int SensorTimeOriginal
        {
            get
            {
                return m_nSensorTime;
            }
        }

        public override string ToString()
        {
            // The time shown is local, converted from SensorTime again; the raw and calibrated
            // values are left out.
            return "calib: " + GetCalibrationType + " real id: " + RealID + " Longitude: " + Longitude + " Latitude :" + Latitude + "Time: " + SensorTime.ToLocalTime().ToString();
        }
    }
}

namespace VelreFen {
    internal partial class Report {
        
        internal static string rptDeviceStatus_ManualCalibrated {
            get {
                return ResourceManager.GetString("rptDeviceStatus_ManualCalibrated", resourceCulture);
            }
        }
        
        internal static string rptDeviceStatus_NotCalibrated {
            get {
                return ResourceManager.GetString("rptDeviceStatus_NotCalibrated", resourceCulture);
            }
        }
        
        internal static string rptDeviceStatus_NotWorkFor {
            get {
                return ResourceManager.GetString("rptDeviceStatus_NotWorkFor", resourceCulture);
            }
        }
        
        internal static string rptDeviceStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptDeviceStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDeviceStatus_Work {
            get {
                return ResourceManager.GetString("rptDeviceStatus_Work", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranCaption {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranCar {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranCar", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranCopyright {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranCount {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranCount", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranDate {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranDate", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranDevice {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranDriver {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranLocation {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranPeriod {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranPeriod_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranPeriod_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranState {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranState", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranState_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranState_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor_tranTime {
            get {
                return ResourceManager.GetString("rptDigitalSensor_tranTime", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranCaption {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranCar {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranCar", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranCopyright {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranCount {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranCount", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranDate {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranDate", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranDevice {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranDriver {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranLocation {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranPeriod {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranPeriod_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranPeriod_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranState {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranState", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranState_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranState_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor0_tranTime {
            get {
                return ResourceManager.GetString("rptDigitalSensor0_tranTime", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranCaption {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranCar {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranCar", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranCopyright {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranCount {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranCount", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranDate {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranDate", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranDevice {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranDriver {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranLocation {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranPeriod {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranPeriod_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranPeriod_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranState {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranState", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranState_ {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranState_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensor1_tranTime {
            get {
                return ResourceManager.GetString("rptDigitalSensor1_tranTime", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranCaption {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranCar {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranCar", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranCopyright {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranCount {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranCount", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranDate {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranDate", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranDevice {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranDriver {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranLocation {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranPeriod {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranPeriod_ {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranPeriod_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranState {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranState", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranState_ {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranState_", resourceCulture);
            }
        }
        
        internal static string rptDigitalSensorContact_tranTime {
            get {
                return ResourceManager.GetString("rptDigitalSensorContact_tranTime", resourceCulture);
            }
        }
        
        internal static string rptDistanceOutsideRegion_tranCaption {
            get {
                return ResourceManager.GetString("rptDistanceOutsideRegion_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDistancePerDay_tranCaption {
            get {
                return ResourceManager.GetString("rptDistancePerDay_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranActivations {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranActivations", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranCaption {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranDevice {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranDistance {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranFuel {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranGroup {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranNonePercent {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranNonePercent", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranNoRegistration {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranNoRegistration", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranOver {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranOver", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranOverPercent {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranOverPercent", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranPeriod {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranPlace {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranPlace", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranRegion {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranRegion", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranRegNum {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingDevice {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingDevice", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingPlace {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingPlace", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingRegion {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingRegion", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingSleep {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingSleep", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingSpeed {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingSpeed", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingUnregistred {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingUnregistred", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSleep {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSleep", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSpeed {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSpeed", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSummary {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSummary", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranViolations {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranViolations", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranWork {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranWork", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranCaption {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranDate {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranDate", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranDistance {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranDriver {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranName {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranName", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDriverMileage_tranRFID {
            get {
                return ResourceManager.GetString("rptDriverMileage_tranRFID", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranCaption {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranCar {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranCar", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranCopyright {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranCountDevices {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranCountDevices", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranDevice {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranDistance {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranDriver {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranDriveTime {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranPeriod {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptDriverPeriod_tranRegNumber {
            get {
                return ResourceManager.GetString("rptDriverPeriod_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranAllDistance {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranAllDistance", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranAllTime {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranAllTime", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranAutomobile {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranBeg {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranBeg", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranCaption {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranCopyright {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranDevice {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranDistance {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranDriver {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranEnd {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranPeriodDay {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranPeriodDay", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranPeriodRpt {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranPeriodRpt", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranRegNum {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptDrivingTime_tranTime {
            get {
                return ResourceManager.GetString("rptDrivingTime_tranTime", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranBegin {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranCaption {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranDate {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranDate", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranDevice {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranDistance {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranDrivers {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranDrivers", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranEnd {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranLocation {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranMarkedDuration {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranMarkedDuration", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranMarkedStops {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranMarkedStops", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranMove {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranMove", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranOutsideMarked {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranOutsideMarked", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranOutsideMarkedDuration {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranOutsideMarkedDuration", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranOvertime {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranOvertime", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranPeriod {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranStopsCount {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranStopsCount", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranStopsDuration {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranStopsDuration", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranUniqueStops {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranUniqueStops", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranWareHouse {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranWareHouse", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranWorktime {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranWorktime", resourceCulture);
            }
        }
        
        internal static string rptEfectiveUsage_tranWorktimeGPS {
            get {
                return ResourceManager.GetString("rptEfectiveUsage_tranWorktimeGPS", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranBegin {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranCalibrated {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranCalibrated", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranCaption {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranConsumption {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranConsumption", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranCopyright {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranDate {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranDate", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranDev {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranDev", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranDevCount {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranDriver {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranEnd {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranExpense {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranExpense", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranInterval {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranInterval", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranLegend1 {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranLegend1", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranLegend2 {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranLegend2", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranPeriodOff {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranPeriodOff", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranPeriodOn {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranPeriodOn", resourceCulture);
            }
        }
        
        internal static string rptEngineHoursExpenses_tranRange {
            get {
                return ResourceManager.GetString("rptEngineHoursExpenses_tranRange", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranBeginMotoHour {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranBeginMotoHour", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranCaption {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranCopyright {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranData {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranData", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranDevice {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranDriver {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranEnd {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranEndMotoHour {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranEndMotoHour", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranInterval {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranInterval", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranPeriodOFF {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranPeriodOFF", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranPeriodON {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranPeriodON", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranRange {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranRange", resourceCulture);
            }
        }
        
        internal static string rptEngineWorkHours_tranStart {
            get {
                return ResourceManager.GetString("rptEngineWorkHours_tranStart", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranCaption {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranCopyright {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranDate {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranDate", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranDevCount {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranEnter {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranEnter", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranLeave {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranLeave", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranPeriod {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranRegion {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranRegion", resourceCulture);
            }
        }
        
        internal static string rptEnterLeavePerHour_tranRgnCount {
            get {
                return ResourceManager.GetString("rptEnterLeavePerHour_tranRgnCount", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranCaption {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranDevice {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranDistance {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranDistance", resourceCulture);
            }
        }
    }
}

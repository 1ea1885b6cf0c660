namespace VelreFen {
    /// <summary>
    ///   Клас ресурсу зі строготипiзованим пошуком, призначений для пошуку локалізованих рядків тощо.
    /// </summary>
    // Цей клас було автоматично створено засобом побудови класів StronglyTypedResourceBuilder
    // шляхом використання такої програми, як ResGen або Visual Studio.
    // Щоб додати або видалити член, відредагуйте файл .ResX, а потім перезапустіть ResGen
    // з параметром /str або перебудуйте проект VS.
    internal partial class Report {
        
        internal static string rptMissedCourses_tranTemplate {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranTemplate", resourceCulture);
            }
        }
        
        internal static string rptMissedCourses_tranTime {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranTime", resourceCulture);
            }
        }
        
        internal static string rptMissedCourses_tranTransporter {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranTransporter", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranCaption {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranDate {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranDate", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranDuties {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranDuties", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranLine {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranLine", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranPeriod {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranRoute {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptMissedDuties_tranTotal {
            get {
                return ResourceManager.GetString("rptMissedDuties_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptalvoZoye_tranCaption {
            get {
                return ResourceManager.GetString("rptalvoZoye_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranBus {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranBus", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranCaption {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranCourseHour {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranCourseHour", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranDistance {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranLine {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranLine", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranMissedCourses {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranMissedCourses", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranNotDoneCourses {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranNotDoneCourses", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranNote {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranNote", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranPartlyDone {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranPartlyDone", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranPartlyDoneByDispatcher {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranPartlyDoneByDispatcher", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranPeriod {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranStatus {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranTemplate {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranTemplate", resourceCulture);
            }
        }
        
        internal static string rptNotDoneCoursesByBus_tranTransporter {
            get {
                return ResourceManager.GetString("rptNotDoneCoursesByBus_tranTransporter", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranCaption {
            get {
                return ResourceManager.GetString("rptOvergas_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranDevice {
            get {
                return ResourceManager.GetString("rptOvergas_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranLatitude {
            get {
                return ResourceManager.GetString("rptOvergas_tranLatitude", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranLongitude {
            get {
                return ResourceManager.GetString("rptOvergas_tranLongitude", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranPeriod {
            get {
                return ResourceManager.GetString("rptOvergas_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranPressure {
            get {
                return ResourceManager.GetString("rptOvergas_tranPressure", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranTemperature {
            get {
                return ResourceManager.GetString("rptOvergas_tranTemperature", resourceCulture);
            }
        }
        
        internal static string rptOvergas_tranTime {
            get {
                return ResourceManager.GetString("rptOvergas_tranTime", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranCaption {
            get {
                return ResourceManager.GetString("rptOvertime_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranDate {
            get {
                return ResourceManager.GetString("rptOvertime_tranDate", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranDevice {
            get {
                return ResourceManager.GetString("rptOvertime_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranDistance {
            get {
                return ResourceManager.GetString("rptOvertime_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranDriver {
            get {
                return ResourceManager.GetString("rptOvertime_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranDuration {
            get {
                return ResourceManager.GetString("rptOvertime_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranGroup {
            get {
                return ResourceManager.GetString("rptOvertime_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptOvertime_tranRegNum {
            get {
                return ResourceManager.GetString("rptOvertime_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranCaption {
            get {
                return ResourceManager.GetString("rptOvertime2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranDate {
            get {
                return ResourceManager.GetString("rptOvertime2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranDevice {
            get {
                return ResourceManager.GetString("rptOvertime2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranDistance {
            get {
                return ResourceManager.GetString("rptOvertime2_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranDriver {
            get {
                return ResourceManager.GetString("rptOvertime2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranDuration {
            get {
                return ResourceManager.GetString("rptOvertime2_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranKEZ {
            get {
                return ResourceManager.GetString("rptOvertime2_tranKEZ", resourceCulture);
            }
        }
        
        internal static string rptOvertime2_tranRegNum {
            get {
                return ResourceManager.GetString("rptOvertime2_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptPatrolStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptPatrolStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranAutomobile {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranBusinessKm {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranBusinessKm", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranCaption {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranDate {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranDate", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranDevice {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptPersonalMileage_tranPersonalKm {
            get {
                return ResourceManager.GetString("rptPersonalMileage_tranPersonalKm", resourceCulture);
            }
        }
        
        internal static string rptPlatenNalog_tranCaption {
            get {
                return ResourceManager.GetString("rptPlatenNalog_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRating_tranBrand {
            get {
                return ResourceManager.GetString("rptRating_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptRating_tranCaption {
            get {
                return ResourceManager.GetString("rptRating_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRating_tranDistance {
            get {
                return ResourceManager.GetString("rptRating_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRating_tranDistanceMonth {
            get {
                return ResourceManager.GetString("rptRating_tranDistanceMonth", resourceCulture);
            }
        }
        
        internal static string rptRating_tranDistanceYear {
            get {
                return ResourceManager.GetString("rptRating_tranDistanceYear", resourceCulture);
            }
        }
        
        internal static string rptRating_tranPeriod {
            get {
                return ResourceManager.GetString("rptRating_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRating_tranRegNum {
            get {
                return ResourceManager.GetString("rptRating_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptRating_tranTotal20 {
            get {
                return ResourceManager.GetString("rptRating_tranTotal20", resourceCulture);
            }
        }
        
        internal static string rptRating_tranUnit {
            get {
                return ResourceManager.GetString("rptRating_tranUnit", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranApproximate {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranApproximate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranAuto {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranCaption {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranCopyright {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranDate {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranDate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranDev {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranDev", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranDriver {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranEvent {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranLocation {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranRefuel {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranRefuel", resourceCulture);
            }
        }
        
        internal static string rptReFuel_5_tranTime {
            get {
                return ResourceManager.GetString("rptReFuel_5_tranTime", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranApproximate {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranApproximate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranAuto {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranCaption {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranCopyright {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranDate {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranDate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranDev {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranDev", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranDriver {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranEvent {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranLocation {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranRefuel {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranRefuel", resourceCulture);
            }
        }
        
        internal static string rptReFuel_50_tranTime {
            get {
                return ResourceManager.GetString("rptReFuel_50_tranTime", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranApproximate {
            get {
                return ResourceManager.GetString("rptReFuel_tranApproximate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranAuto {
            get {
                return ResourceManager.GetString("rptReFuel_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranCaption {
            get {
                return ResourceManager.GetString("rptReFuel_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranCopyright {
            get {
                return ResourceManager.GetString("rptReFuel_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranDate {
            get {
                return ResourceManager.GetString("rptReFuel_tranDate", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranDev {
            get {
                return ResourceManager.GetString("rptReFuel_tranDev", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranDriver {
            get {
                return ResourceManager.GetString("rptReFuel_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranEvent {
            get {
                return ResourceManager.GetString("rptReFuel_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranLegendBlue {
            get {
                return ResourceManager.GetString("rptReFuel_tranLegendBlue", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranLegendRed {
            get {
                return ResourceManager.GetString("rptReFuel_tranLegendRed", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranLocation {
            get {
                return ResourceManager.GetString("rptReFuel_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranRefuel {
            get {
                return ResourceManager.GetString("rptReFuel_tranRefuel", resourceCulture);
            }
        }
        
        internal static string rptReFuel_tranTime {
            get {
                return ResourceManager.GetString("rptReFuel_tranTime", resourceCulture);
            }
        }
        
        internal static string rptReFuel5_tranCaption {
            get {
                return ResourceManager.GetString("rptReFuel5_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptReFuel50_tranCaption {
            get {
                return ResourceManager.GetString("rptReFuel50_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranAuto {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranCalibration {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranCalibration", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranCapacity {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranCapacity", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranCaption {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranConnected {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranConnected", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranDeviation {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranDeviation", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranDevice {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranDifference {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranDifference", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranInvalid {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranInvalid", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranManual {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranManual", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranNo {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranNo", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranPeriod {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranRefuelTime {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranRefuelTime", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranStatus {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranSystem {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranSystem", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranSystemAmount {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranSystemAmount", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranSystemRefuel {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranSystemRefuel", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranSystemTime {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranSystemTime", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranTotal {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranTotalConnected {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranTotalConnected", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranTotalNotConnected {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranTotalNotConnected", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranTotalRefuel {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranTotalRefuel", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranUser {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranUser", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranUserAmount {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranUserAmount", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranUserRefuel {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranUserRefuel", resourceCulture);
            }
        }
        
        internal static string rptRefuelDetected_tranUserTime {
            get {
                return ResourceManager.GetString("rptRefuelDetected_tranUserTime", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranCaption {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranCar {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranCar", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranCopyright {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDate {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDevice {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDeviceCount {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDeviceCount", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDistance {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDriver {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranDrivingTime {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranDrivingTime", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranRegion {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranRegion", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranRegNumber {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptRegionMovements_tranStopsTime {
            get {
                return ResourceManager.GetString("rptRegionMovements_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptRegionsPerElectedPeriod_tranCaption {
            get {
                return ResourceManager.GetString("rptRegionsPerElectedPeriod_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranBegin {
            get {
                return ResourceManager.GetString("rptRegionStops_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranCaption {
            get {
                return ResourceManager.GetString("rptRegionStops_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranCopyright {
            get {
                return ResourceManager.GetString("rptRegionStops_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranDate {
            get {
                return ResourceManager.GetString("rptRegionStops_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranDevCount {
            get {
                return ResourceManager.GetString("rptRegionStops_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranDevice {
            get {
                return ResourceManager.GetString("rptRegionStops_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranDriver {
            get {
                return ResourceManager.GetString("rptRegionStops_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranEnd {
            get {
                return ResourceManager.GetString("rptRegionStops_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranNoData {
            get {
                return ResourceManager.GetString("rptRegionStops_tranNoData", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranNoStay {
            get {
                return ResourceManager.GetString("rptRegionStops_tranNoStay", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranPeriod {
            get {
                return ResourceManager.GetString("rptRegionStops_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRegionStops_tranRegion {
            get {
                return ResourceManager.GetString("rptRegionStops_tranRegion", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranCaption {
            get {
                return ResourceManager.GetString("rptRestrictions_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranCar {
            get {
                return ResourceManager.GetString("rptRestrictions_tranCar", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranCopyright {
            get {
                return ResourceManager.GetString("rptRestrictions_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranDate {
            get {
                return ResourceManager.GetString("rptRestrictions_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranDateTime {
            get {
                return ResourceManager.GetString("rptRestrictions_tranDateTime", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranDevice {
            get {
                return ResourceManager.GetString("rptRestrictions_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranDeviceCount {
            get {
                return ResourceManager.GetString("rptRestrictions_tranDeviceCount", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranDriver {
            get {
                return ResourceManager.GetString("rptRestrictions_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranLocation {
            get {
                return ResourceManager.GetString("rptRestrictions_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranNote {
            get {
                return ResourceManager.GetString("rptRestrictions_tranNote", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranRegNumber {
            get {
                return ResourceManager.GetString("rptRestrictions_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptRestrictions_tranViolatedrules {
            get {
                return ResourceManager.GetString("rptRestrictions_tranViolatedrules", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranBegin {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranBetween800And2000 {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranBetween800And2000", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranCaption {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranCopyright {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranDevCount {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranDevices {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranDevices", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranDriver {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranEnd {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranInterval {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranInterval", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranOff {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranOff", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranOn {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranOn", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranOver2000 {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranOver2000", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranPeriod {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranRange {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranRange", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranUnder800 {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranUnder800", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranBrand {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranCaption {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranChassisNumber {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranChassisNumber", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranDateRefuel {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranDateRefuel", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranDateRfidIdent {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranDateRfidIdent", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranDriver {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranFuelQuantity {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranFuelQuantity", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranFuelType {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranFuelType", resourceCulture);
            }
        }
    }
}

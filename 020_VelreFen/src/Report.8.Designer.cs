namespace VelreFen {
    internal partial class Report {
        
        internal static string rptRunWorkHours_tranHourReturn {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranHourReturn", resourceCulture);
            }
        }
        
        internal static string rptRunWorkHours_tranMiliageBegin {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranMiliageBegin", resourceCulture);
            }
        }
        
        internal static string rptRunWorkHours_tranMiliageEnd {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranMiliageEnd", resourceCulture);
            }
        }
        
        internal static string rptRunWorkHours_tranPeriod {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRunWorkHours_tranRegNum {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptRunWorkHours_tranTotal {
            get {
                return ResourceManager.GetString("rptRunWorkHours_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranCopyright {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranDate {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranDate", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranDevCount {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranDevice {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranDriver {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranLocation {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranPeriod {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranRestriction {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranRestriction", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranSpeed {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranSpeed", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions_tranTime {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions_tranTime", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranCaption {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranDate {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranDevCount {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranDevice {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranDriver {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranGroup {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranLocation {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranPeriod {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranRestriction {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranRestriction", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranSpeed {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranSpeed", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranTime {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranTime", resourceCulture);
            }
        }
        
        internal static string rptSpeedRestrictions2_tranViolation {
            get {
                return ResourceManager.GetString("rptSpeedRestrictions2_tranViolation", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranBegin {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranCaption {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranCopyright {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranDate {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranDate", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranDevCount {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranDevice {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranEnd {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranPeriod {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranRegionsNotVisited {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranRegionsNotVisited", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranRgn {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranRgn", resourceCulture);
            }
        }
        
        internal static string rptStopsPerRegion_tranRgnCount {
            get {
                return ResourceManager.GetString("rptStopsPerRegion_tranRgnCount", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranAddress {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranAddress", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranAddressEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranAddressEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranCaption {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranCityEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranCityEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranCityStart {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranCityStart", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranCoordinates {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranCoordinates", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranCoordinatesEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranCoordinatesEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranDirection {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranDirection", resourceCulture);
            }
        }

        internal static string rptTanksLoadUnload_tranDirectionInput {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranDirectionInput", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranDirectionOutput {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranDirectionOutput", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranDuration {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranEventEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranEventEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranEventFrom {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranEventFrom", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranEventStart {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranEventStart", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranEventTo {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranEventTo", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranEventType {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranEventType", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranForOthers {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranForOthers", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranForRegionLeave {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranForRegionLeave", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranForSensor {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranForSensor", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranFuelEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranFuelEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranFuelStart {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranFuelStart", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranInfoEnd {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranInfoEnd", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranInfoStart {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranInfoStart", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranNote {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranNote", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranPeriod {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranQuantity {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranQuantity", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_tranRegNum {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranCaption {
            get {
                return ResourceManager.GetString("rptTankSummary_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranNivometer {
            get {
                return ResourceManager.GetString("rptTankSummary_tranNivometer", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranPistol {
            get {
                return ResourceManager.GetString("rptTankSummary_tranPistol", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranViaNoChecks {
            get {
                return ResourceManager.GetString("rptTankSummary_tranViaNoChecks", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranViaPosition {
            get {
                return ResourceManager.GetString("rptTankSummary_tranViaPosition", resourceCulture);
            }
        }
        
        internal static string rptTankSummary_tranViaRFID {
            get {
                return ResourceManager.GetString("rptTankSummary_tranViaRFID", resourceCulture);
            }
        }
        
        internal static string rptTaskStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptTaskStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTemperatureSensor_tranCaption {
            get {
                return ResourceManager.GetString("rptTemperatureSensor_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranActivations {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranActivations", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranActivationsAll {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranActivationsAll", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranCaption {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranDevice {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranGroup {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranPeriod {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptThreeAlertsSummary_tranSummary {
            get {
                return ResourceManager.GetString("rptThreeAlertsSummary_tranSummary", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranAddress {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranAddress", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranCaption {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranDustbinName {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranDustbinName", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranId {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranId", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranLat {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranLat", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranLon {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranLon", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranPeriod {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranTime {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranTime", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranTotal {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranTotalUnserviced {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranTotalUnserviced", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranUnserviced {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranUnserviced", resourceCulture);
            }
        }
        
        internal static string rptThrowTrash_tranVehicle {
            get {
                return ResourceManager.GetString("rptThrowTrash_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptTransportCompensations_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportCompensations_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportCompensationsRedistribution_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportCompensationsRedistribution_tranCaption", resourceCulture);
            }
        }

        internal static string rptTransportEcoByLine_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportEcoByLine_tranCaption", resourceCulture);
            }
        }

        internal static string rptTransportEcoPp_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportEcoPp_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportRealSubsidies_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportRealSubsidies_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranBegin {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranCourse {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranCourse", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranDate {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranDistance {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranDistance", resourceCulture);
            }
        }

        internal static string rptTransportRouteStatus_tranEnd {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranLine {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranLine", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranMissedStops {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranMissedStops", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranRoute {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranStatus {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranTotalDistance", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranTotalStops {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranTotalStops", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranVehicle {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptTransportRouteStatus_tranVisitedStops {
            get {
                return ResourceManager.GetString("rptTransportRouteStatus_tranVisitedStops", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranLine {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranLine", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranOwner {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranOwner", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranPercent {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranPercent", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranPeriod {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranRun {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranTotal {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptTransportRunPerfermance_tranTotalRun {
            get {
                return ResourceManager.GetString("rptTransportRunPerfermance_tranTotalRun", resourceCulture);
            }
        }

        internal static string rptTransportRunPerformance_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportRunPerformance_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportSubsidies_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportSubsidies_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportSubsidiesDetailed_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportSubsidiesDetailed_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportSubsidiesIncome_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportSubsidiesIncome_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTransportSubsidiesRedistribution_tranCaption {
            get {
                return ResourceManager.GetString("rptTransportSubsidiesRedistribution_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranBeginMileage", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranEndMileage", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranGroup {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranMaxSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranNote1 {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranNote1", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranPeriodDimension", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranRunDimension", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_2_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_2_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranBeginMileage", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranEndMileage", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranGroup {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranMaxSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranNote1 {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranNote1", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranPeriodDimension", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranRunDimension", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass1All_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranCaption", resourceCulture);
            }
        }
    }
}

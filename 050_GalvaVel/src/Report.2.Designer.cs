namespace GalvaVel {
    internal partial class Report {
        
        internal static string rptRevolutionCounter_tranReal_work {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranReal_work", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranUnder800 {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranUnder800", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounterWork_tranCaption {
            get {
                return ResourceManager.GetString("rptRevolutionCounterWork_tranCaption", resourceCulture);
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
        
        internal static string rptRfidIdentificationAndRefuel_tranGasStation {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranGasStation", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranGasStationCard {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranGasStationCard", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranPeriod {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranPosition {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranPosition", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranPrice {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranPrice", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranRegNumber {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranTimeRefuel {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranTimeRefuel", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranTimeRfidIdent {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranTimeRfidIdent", resourceCulture);
            }
        }
        
        internal static string rptRfidIdentificationAndRefuel_tranTotal {
            get {
                return ResourceManager.GetString("rptRfidIdentificationAndRefuel_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranBrand {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranCaption {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranCity {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranCity", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranDate {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranDistance {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranDriver {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranEnter1 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranEnter1", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranEnter2 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranEnter2", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranEnter3 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranEnter3", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranExit1 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranExit1", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranExit2 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranExit2", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranExit3 {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranExit3", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranHour {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranHour", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranKez {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranKez", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranMileage {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranMileage", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranPeriod {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranRegNum {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranRelease {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranRelease", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranRoadworthiness {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranRoadworthiness", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranRoute {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranSign {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranSign", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranSignature {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptRoadDiary_tranType {
            get {
                return ResourceManager.GetString("rptRoadDiary_tranType", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranBrand {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranCaption {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranCity {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranCity", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranDate {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranDistance {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranDriver {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranEnter3 {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranEnter3", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranExit3 {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranExit3", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranMileage {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranMileage", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranPeriod {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranRegNum {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranRoute {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranSign {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranSign", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranSignature {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranTravelPurpose {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranTravelPurpose", resourceCulture);
            }
        }
        
        internal static string rptRoadDiarySimple_tranType {
            get {
                return ResourceManager.GetString("rptRoadDiarySimple_tranType", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_RouteEnd {
            get {
                return ResourceManager.GetString("rptRouteCheck_RouteEnd", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranBegin {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranCaption {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranCopyright {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDate {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDevCount {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDevice {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDistance {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDistanceObject {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDistanceObject", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranDuration {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranEnd {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranEnter {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranEnter", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranLeave {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranLeave", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranNexObject {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranNexObject", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranNextObjectMileage {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranNextObjectMileage", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranNotFinishRoute {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranNotFinishRoute", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranNotStartRoute {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranNotStartRoute", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranNotStartRoutes {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranNotStartRoutes", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranOrder {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranOrder", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranRegion {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranRegion", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranRouteCode {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranRouteCode", resourceCulture);
            }
        }
        
        internal static string rptRouteCheck_tranStopTime {
            get {
                return ResourceManager.GetString("rptRouteCheck_tranStopTime", resourceCulture);
            }
        }
        
        internal static string rptRoutes_notLeave {
            get {
                return ResourceManager.GetString("rptRoutes_notLeave", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranAutomobile {
            get {
                return ResourceManager.GetString("rptRoutes_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranCaption {
            get {
                return ResourceManager.GetString("rptRoutes_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranDate {
            get {
                return ResourceManager.GetString("rptRoutes_tranDate", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranDevice {
            get {
                return ResourceManager.GetString("rptRoutes_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranDriver {
            get {
                return ResourceManager.GetString("rptRoutes_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranKilometers {
            get {
                return ResourceManager.GetString("rptRoutes_tranKilometers", resourceCulture);
            }
        }
        
        internal static string rptRoutes_tranRoute {
            get {
                return ResourceManager.GetString("rptRoutes_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranAddress {
            get {
                return ResourceManager.GetString("rptRoutes2_tranAddress", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranCaption {
            get {
                return ResourceManager.GetString("rptRoutes2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranClient {
            get {
                return ResourceManager.GetString("rptRoutes2_tranClient", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranCourseDay {
            get {
                return ResourceManager.GetString("rptRoutes2_tranCourseDay", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranDelivered {
            get {
                return ResourceManager.GetString("rptRoutes2_tranDelivered", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranDeliveryTime {
            get {
                return ResourceManager.GetString("rptRoutes2_tranDeliveryTime", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranDevice {
            get {
                return ResourceManager.GetString("rptRoutes2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranDocNumber {
            get {
                return ResourceManager.GetString("rptRoutes2_tranDocNumber", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranEnter {
            get {
                return ResourceManager.GetString("rptRoutes2_tranEnter", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranFrimClient {
            get {
                return ResourceManager.GetString("rptRoutes2_tranFrimClient", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranGpsCode {
            get {
                return ResourceManager.GetString("rptRoutes2_tranGpsCode", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranInProcess {
            get {
                return ResourceManager.GetString("rptRoutes2_tranInProcess", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranLeave {
            get {
                return ResourceManager.GetString("rptRoutes2_tranLeave", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranOutDocNum {
            get {
                return ResourceManager.GetString("rptRoutes2_tranOutDocNum", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranRouteNumber {
            get {
                return ResourceManager.GetString("rptRoutes2_tranRouteNumber", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranStatus {
            get {
                return ResourceManager.GetString("rptRoutes2_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranSum {
            get {
                return ResourceManager.GetString("rptRoutes2_tranSum", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranTotal {
            get {
                return ResourceManager.GetString("rptRoutes2_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranVolume {
            get {
                return ResourceManager.GetString("rptRoutes2_tranVolume", resourceCulture);
            }
        }
        
        internal static string rptRoutes2_tranWeight {
            get {
                return ResourceManager.GetString("rptRoutes2_tranWeight", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strCyclemeter {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strCyclemeter", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strMilage {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strMilage", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strNoDataToDisplay {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strNoDataToDisplay", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strNoFMSsensor {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strNoFMSsensor", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strNoIdleOrEconomicalMode {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strNoIdleOrEconomicalMode", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strNoSensors {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strNoSensors", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_strTotalCost {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_strTotalCost", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranAverage {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranAverage", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranCaption {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranDriver {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranDriveTime {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranEconomical {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranEconomical", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranFooter {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranFooter", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranIdle {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranIdle", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranMileage {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranMileage", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranOverEconomical {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranOverEconomical", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranPeriod {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranTotal {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptRunDistanceByDriver_tranViolations {
            get {
                return ResourceManager.GetString("rptRunDistanceByDriver_tranViolations", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranAutomobile {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranBeginMileage", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranCaption {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranDevice {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranDistance {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranDriver {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranEconomy {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranEconomy", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranEndMileage {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranEndMileage", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranMeaning {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranMeaning", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranPeriod {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranRegNum {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranSign {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranSign", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranSpendFuel {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranSpendFuel", resourceCulture);
            }
        }
        
        internal static string rptRunFuelCalculated_tranValue {
            get {
                return ResourceManager.GetString("rptRunFuelCalculated_tranValue", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranAll {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranAll", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranCaption {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranConsumption {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranConsumption", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranDevice {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranDevsCount {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranDevsCount", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranDevsNoData {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranDevsNoData", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranDistance {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranDriver {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranEconomy {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranEconomy", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranNoEconomy {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranNoEconomy", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranNoNorm {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranNoNorm", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranNoOverdraft {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranNoOverdraft", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranNorm {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranNorm", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranNote {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranNote", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranOverdraft {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranOverdraft", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranPeriod {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptRunFuelDetailsCalculated_tranSpendFuel {
            get {
                return ResourceManager.GetString("rptRunFuelDetailsCalculated_tranSpendFuel", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranCaption {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranDepartment {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranDepartment", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranFuel {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranFuelMonth {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranFuelMonth", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranFuelPrevYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranFuelPrevYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranFuelThisYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranFuelThisYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranKilometers {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranKilometers", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranKilometersMonth {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranKilometersMonth", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranKilometersPrevYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranKilometersPrevYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranKilometersThisYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranKilometersThisYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranNoneFuelLastYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranNoneFuelLastYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranNoneFuelPercent {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranNoneFuelPercent", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranNoneLastYear {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranNoneLastYear", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranNonePercent {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranNonePercent", resourceCulture);
            }
        }
        
        internal static string rptRunFuelHoursByDepartment_tranNoneTotalDistPerc {
            get {
                return ResourceManager.GetString("rptRunFuelHoursByDepartment_tranNoneTotalDistPerc", resourceCulture);
            }
        }
    }
}

namespace GalvaVel
{
    internal partial class Report {
        
        internal static string rptGeneralSummaryCoursesPerLine_tranPeriod {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryCoursesPerLine_tranTotal {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryCoursesPerLine_tranTotalCompany {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranTotalCompany", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranBrand {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranCaption {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranDepartment {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranDepartment", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranDistance {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranFuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranHours {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranHours", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranNoData {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranNoData", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranNoData1 {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranNoData1", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranPeriod {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranPrice {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranPrice", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranRegNum {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryDepartment_tranTotal {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranCalcRefuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCalcRefuel", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranCaption {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranCopyright {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranDate {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDate", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranDevice {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranDriver {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranDriveTime {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranGeneral {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranGeneral", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranGroup {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranLoadRefuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranLoadRefuel", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranRegNumber {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranRun {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranRun", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranSignalBreak {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranSignalBreak", resourceCulture);
            }
        }
        
        internal static string rptGeneralSummaryNoWeekEnd_tranSignalBreakCont {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranSignalBreakCont", resourceCulture);
            }
        }
        
        internal static string rptGpsBreaks_tranCaption {
            get {
                return ResourceManager.GetString("rptGpsBreaks_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranCaption {
            get {
                return ResourceManager.GetString("rptIdentity_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranDate {
            get {
                return ResourceManager.GetString("rptIdentity_tranDate", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranDistance {
            get {
                return ResourceManager.GetString("rptIdentity_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranDriver {
            get {
                return ResourceManager.GetString("rptIdentity_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranDriverPeriod {
            get {
                return ResourceManager.GetString("rptIdentity_tranDriverPeriod", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranRegNumber {
            get {
                return ResourceManager.GetString("rptIdentity_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptIdentity_tranRFID {
            get {
                return ResourceManager.GetString("rptIdentity_tranRFID", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranCaption {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranCardType {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranCardType", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranDate {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranDate", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranDistance {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranDriver {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranDriverPeriod {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranDriverPeriod", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranRegNumber {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranRegNumber", resourceCulture);
            }
        }
        
        internal static string rptIdentityCardType_tranRFID {
            get {
                return ResourceManager.GetString("rptIdentityCardType_tranRFID", resourceCulture);
            }
        }
        
        internal static string rptInsideOutsideRegion_tranCaption {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranCaption", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranDate {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDate", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranDevice {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDevice", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranDriver {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriver", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranDriveTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriveTimeInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranDriveTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriveTimeOutside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranInsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranInsideSpecifiedRegions", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranOutsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranOutsideSpecifiedRegions", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranRunInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranRunInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranRunOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranRunOutside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranStopTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranStopTimeInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion_tranStopTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranStopTimeOutside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranCaption {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranCaption", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranDate {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDate", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranDevice {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDevice", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranDriver {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriver", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranDriveTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriveTimeInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranDriveTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriveTimeOutside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranInsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranInsideSpecifiedRegions", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranKEZ {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranKEZ", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranOutsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranOutsideSpecifiedRegions", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranRunInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranRunInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranRunOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranRunOutside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranStopTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranStopTimeInside", resourceCulture);
            }
        }

        internal static string rptInsideOutsideRegion2_tranStopTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranStopTimeOutside", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranAddress {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranAddress", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranCaption {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranDustbinName {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranDustbinName", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranPeriod {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranRFID {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranRFID", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranThrowTime {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranThrowTime", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranTotalThrows {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranTotalThrows", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranTruck {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranTruck", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranType {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranType", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranUser {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranUser", resourceCulture);
            }
        }
        
        internal static string rptLeasingTotalRun_tranCaption {
            get {
                return ResourceManager.GetString("rptLeasingTotalRun_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranCaption {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranDate {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranDate", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranNoSensor {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranNoSensor", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranPeriod {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranRegKind {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranRegKind", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranRegNum {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranTotal {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptLiftsWork_tranWorkState {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranWorkState", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranDelay {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDelay", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranDevice {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDone", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranDoneWithError {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDoneWithError", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranEarly {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranEarly", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranHourCourse {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranHourCourse", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranKilometers {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranKilometers", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranLine {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranLine", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranMissed {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranMissed", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranNotDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranNotDone", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranNote", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranPartlyDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPartlyDone", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranPartlyDoneDispetcher {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPartlyDoneDispetcher", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranPeriod {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranStatus {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptLineDetailsStatus_tranTransporter {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranTransporter", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranCaption {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCaption", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranCourseBegin {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCourseBegin", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranCourseEnd {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCourseEnd", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranDevice {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDevice", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDone", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranDoneWithError {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDoneWithError", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranDriver {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDriver", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranHourCourse {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranHourCourse", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranKilometers {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranKilometers", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranLine {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranLine", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranMissed {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranMissed", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranMonitoringNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranMonitoringNote", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranNotDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranNotDone", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranNote", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranOwnerNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranOwnerNote", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranPartlyDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPartlyDone", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranPartlyDoneDispetcher {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPartlyDoneDispetcher", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranPeriod {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPeriod", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranStatus {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranStatus", resourceCulture);
            }
        }

        internal static string rptLineDetailsStatus2_tranTransporter {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranTransporter", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranAuto {
            get {
                return ResourceManager.GetString("rptLocation_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranCaption {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranCaption1 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption1", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranCaption2 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption2", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranCaption3 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption3", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranCopyright {
            get {
                return ResourceManager.GetString("rptLocation_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranDevice {
            get {
                return ResourceManager.GetString("rptLocation_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranDriver {
            get {
                return ResourceManager.GetString("rptLocation_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranLocation {
            get {
                return ResourceManager.GetString("rptLocation_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranNoMovement {
            get {
                return ResourceManager.GetString("rptLocation_tranNoMovement", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranRegNum {
            get {
                return ResourceManager.GetString("rptLocation_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptLocation_tranUnknown {
            get {
                return ResourceManager.GetString("rptLocation_tranUnknown", resourceCulture);
            }
        }

        internal static string rptMileageBusPerLine_tranCaption {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranDevice {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranDistance {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranLine {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranLine", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranTotalDistance", resourceCulture);
            }
        }
        
        internal static string rptMileageBusPerLine_tranTransporter {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranTransporter", resourceCulture);
            }
        }

        internal static string rptMileagePerBus_tranCaption {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranCar {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranCar", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranDone {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranDone", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranKm {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranKm", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranLine {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranLine", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranNotDone {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranNotDone", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranPartial {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPartial", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranPartialDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPartialDistance", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranTotal {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranTotalAll {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTotalAll", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTotalDistance", resourceCulture);
            }
        }
        
        internal static string rptMileagePerBus_tranTransporter {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTransporter", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranCaption {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranCaption", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranCar {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranCar", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranDirection {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranDirection", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranLine {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranLine", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranPeriod", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranTotalDistance", resourceCulture);
            }
        }

        internal static string rptMileagePerBus2_tranTotalPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranTotalPeriod", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranDate {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranDate", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranDevice {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranLine {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranLine", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranMileage {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranMileage", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranMissedCourses {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranMissedCourses", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranNotDoneCourses {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranNotDoneCourses", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranStatus {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranTime {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranTime", resourceCulture);
            }
        }
        
        internal static string rptMissedCourse_tranTransporter {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranTransporter", resourceCulture);
            }
        }
    }
}

namespace GalvaVel {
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

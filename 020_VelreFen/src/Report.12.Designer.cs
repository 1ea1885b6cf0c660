namespace VelreFen {
    
    
    internal partial class Report {

        internal static string rptWorkDiaryDevice_tranPeriodWeekRest {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranPeriodWeekRest", resourceCulture);            
            }
        }
        
        internal static string rptWorkDiaryDevice_tranRegNo {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranRegNo", resourceCulture);            
            }
        }
        
        internal static string rptWorkDiaryDevice_tranRoute {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranRoute", resourceCulture);            
            }
        }
        
        internal static string rptWorkDiaryDevice_tranTotal {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranTotal", resourceCulture);            
            }
        }
     
        internal static string rptWorkDiaryDevice_tranWorkDuration {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranWorkDuration", resourceCulture);            
            }
        }
        
        internal static string rptWorkDiaryDevice_tranWorkerName {
            get {
                return ResourceManager.GetString("rptWorkDiaryDevice_tranWorkerName", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranBegin {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranBegin", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranCaption {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranCaption", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranCar {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranCar", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranCopyright {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranCopyright", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDate {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDate", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDevice {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDevice", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDeviceCount {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDeviceCount", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDistance {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDistance", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDriver {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDriver", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDriverPeriod {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDriverPeriod", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranDuration {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranDuration", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranEnd {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranEnd", resourceCulture);            
            }
        }
        
        internal static string rptWorkingTime_tranRegNumber {
            get {
                return ResourceManager.GetString("rptWorkingTime_tranRegNumber", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranAutomobile {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranAutomobile", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranBegin{
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranBegin", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranCaption {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranCaption", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranDate {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranDate", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranDistance {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranDistance", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranDrain {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranDrain", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranEnd {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranEnd", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranFuel {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranFuel", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranNone {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranNone", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranNone2 {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranNone2", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranPeriod {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranPeriod", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranTimeMove {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranTimeMove", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranTimeStops {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranTimeStops", resourceCulture);            
            }
        }
        
        internal static string rptWorkMileageStop_tranWorktime {
            get {
                return ResourceManager.GetString("rptWorkMileageStop_tranWorktime", resourceCulture);            
            }
        }
        
        internal static string rptWorkOnProjects_tranCaption {
            get {
                return ResourceManager.GetString("rptWorkOnProjects_tranCaption", resourceCulture);            
            }
        }
        
        internal static string rptWorkOnProjectsByDevice_tranCaption {
            get {
                return ResourceManager.GetString("rptWorkOnProjectsByDevice_tranCaption", resourceCulture);            
            }
        }
        
        internal static string Sensor {
            get {
                return ResourceManager.GetString("Sensor", resourceCulture);            
            }
        }
        
        internal static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_1 {
            get {
                return ResourceManager.GetString("STAutomobileKind_1", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_10 {
            get {
                return ResourceManager.GetString("STAutomobileKind_10", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_11 {
            get {
                return ResourceManager.GetString("STAutomobileKind_11", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_12 {
            get {
                return ResourceManager.GetString("STAutomobileKind_12", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_13 {
            get {
                return ResourceManager.GetString("STAutomobileKind_13", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_14 {
            get {
                return ResourceManager.GetString("STAutomobileKind_14", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_15 {
            get {
                return ResourceManager.GetString("STAutomobileKind_15", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_16 {
            get {
                return ResourceManager.GetString("STAutomobileKind_16", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_17 {
            get {
                return ResourceManager.GetString("STAutomobileKind_17", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_18 {
            get {
                return ResourceManager.GetString("STAutomobileKind_18", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_19 {
            get {
                return ResourceManager.GetString("STAutomobileKind_19", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_2 {
            get {
                return ResourceManager.GetString("STAutomobileKind_2", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_3 {
            get {
                return ResourceManager.GetString("STAutomobileKind_3", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_4 {
            get {
                return ResourceManager.GetString("STAutomobileKind_4", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_5 {
            get {
                return ResourceManager.GetString("STAutomobileKind_5", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_6 {
            get {
                return ResourceManager.GetString("STAutomobileKind_6", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_7 {
            get {
                return ResourceManager.GetString("STAutomobileKind_7", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_8 {
            get {
                return ResourceManager.GetString("STAutomobileKind_8", resourceCulture);            
            }
        }
        
        internal static string STAutomobileKind_9 {
            get {
                return ResourceManager.GetString("STAutomobileKind_9", resourceCulture);            
            }
        }
        
        internal static string STR_COMBINED_REGION_OUT {
            get {
                return ResourceManager.GetString("STR_COMBINED_REGION_OUT", resourceCulture);            
            }
        }
        
        internal static string strCompareEconomy {
            get {
                return ResourceManager.GetString("strCompareEconomy", resourceCulture);            
            }
        }
        
        internal static string strCompareEconomyL {
            get {
                return ResourceManager.GetString("strCompareEconomyL", resourceCulture);            
            }
        }
        
        internal static string strCompareOverexpenseL {
            get {
                return ResourceManager.GetString("strCompareOverexpenseL", resourceCulture);            
            }
        }
        
        internal static string strMonth {
            get {
                return ResourceManager.GetString("strMonth", resourceCulture);            
            }
        }
        
        internal static string SubsidyCurrency {
            get {
                return ResourceManager.GetString("SubsidyCurrency", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskAccepted {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskAccepted", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskDone {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskDone", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskNew {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskNew", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskOnBase {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskOnBase", resourceCulture);            
            }
        }

        internal static string TaskStatusRpt_eTaskOnSite {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskOnSite", resourceCulture);            
            }
        }

        internal static string TaskStatusRpt_eTaskOperatorCanceled {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskOperatorCanceled", resourceCulture);            
            }
        }

        internal static string TaskStatusRpt_eTaskOperatorCancelRequest {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskOperatorCancelRequest", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskOperatorDone {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskOperatorDone", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskPNDRefused {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskPNDRefused", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskReceived {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskReceived", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskRefused {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskRefused", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskReturn {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskReturn", resourceCulture);            
            }
        }
        
        internal static string TaskStatusRpt_eTaskUserCancel {
            get {
                return ResourceManager.GetString("TaskStatusRpt_eTaskUserCancel", resourceCulture);            
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);            
            }
        }
        
        internal static string tranExpense {
            get {
                return ResourceManager.GetString("tranExpense", resourceCulture);            
            }
        }
        
        internal static string tranLocation {
            get {
                return ResourceManager.GetString("tranLocation", resourceCulture);            
            }
        }
        
        internal static string tranSensor {
            get {
                return ResourceManager.GetString("tranSensor", resourceCulture);            
            }
        }
        
        internal static string TransportRouteStatus_DoneWithOrderText {
            get {
                return ResourceManager.GetString("TransportRouteStatus_DoneWithOrderText", resourceCulture);            
            }
        }
        
        internal static string TransportRouteStatus_DoneWithoutOrderText {
            get {
                return ResourceManager.GetString("TransportRouteStatus_DoneWithoutOrderText", resourceCulture);            
            }
        }
        
        internal static string TransportRouteStatus_PartDoneText {
            get {
                return ResourceManager.GetString("TransportRouteStatus_PartDoneText", resourceCulture);            
            }
        }
        
        internal static string tranTotal {
            get {
                return ResourceManager.GetString("tranTotal", resourceCulture);            
            }
        }
        
        internal static string TravelPassAdmFuelRpt_tranNormConsumption {
            get {
                return ResourceManager.GetString("TravelPassAdmFuelRpt_tranNormConsumption", resourceCulture);            
            }
        }
        
        internal static string TravelPassEVNRpt_unknownCard {
            get {
                return ResourceManager.GetString("TravelPassEVNRpt_unknownCard", resourceCulture);            
            }
        }
        
        internal static string work_day {
            get {
                return ResourceManager.GetString("work_day", resourceCulture);            
            }
        }
        
        internal static string WorkTime {
            get {
                return ResourceManager.GetString("WorkTime", resourceCulture);            
            }
        }
        
        internal static string yes {
            get {
                return ResourceManager.GetString("yes", resourceCulture);            
            }
        }
    }
}

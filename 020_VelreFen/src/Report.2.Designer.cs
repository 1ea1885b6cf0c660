namespace VelreFen {
    internal partial class Report {
        
        internal static string rptBusStopStay_tranVehicle {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranCaption {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranDate {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranExpected1 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranExpected1", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranExpected2 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranExpected2", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranExpected3 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranExpected3", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranExpected4 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranExpected4", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranExpected5 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranExpected5", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranHour {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranHour", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranLine {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranLine", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranReal1 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranReal1", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranReal2 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranReal2", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranReal3 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranReal3", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranReal4 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranReal4", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranReal5 {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranReal5", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranRoute {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranStop {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranStop", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay2_tranVehicle {
            get {
                return ResourceManager.GetString("rptBusStopStay2_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_SectionName {
            get {
                return ResourceManager.GetString("rptCircumstances_SectionName", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_SectionNameDefault {
            get {
                return ResourceManager.GetString("rptCircumstances_SectionNameDefault", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranAscertainmentColumn1 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranAscertainmentColumn1", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranAscertainmentColumn2 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranAscertainmentColumn2", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranAscertainmentColumn3 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranAscertainmentColumn3", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranAscertainmentColumn4 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranAscertainmentColumn4", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranAscertainmentTitle {
            get {
                return ResourceManager.GetString("rptCircumstances_tranAscertainmentTitle", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCaption {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCircumstancesColumn1 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCircumstancesColumn1", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCircumstancesColumn2 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCircumstancesColumn2", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCircumstancesColumn3 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCircumstancesColumn3", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCircumstancesColumn4 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCircumstancesColumn4", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranCircumstancesTitle {
            get {
                return ResourceManager.GetString("rptCircumstances_tranCircumstancesTitle", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranFrom {
            get {
                return ResourceManager.GetString("rptCircumstances_tranFrom", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance1 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance1", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance10 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance10", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance11 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance11", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance12 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance12", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance2 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance2", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance3 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance3", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance4 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance4", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance5 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance5", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance6 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance6", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance7 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance7", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance8 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance8", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable1Circumstance9 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable1Circumstance9", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance1 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance1", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance10 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance10", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance2 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance2", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance3 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance3", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance4 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance4", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance5 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance5", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance6 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance6", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance7 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance7", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance8 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance8", resourceCulture);
            }
        }
        
        internal static string rptCircumstances_tranTable2Circumstance9 {
            get {
                return ResourceManager.GetString("rptCircumstances_tranTable2Circumstance9", resourceCulture);
            }
        }
        
        internal static string rptClientStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptClientStatus_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_EndOfPeriod {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_EndOfPeriod", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_FullPeriod {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_FullPeriod", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_RPMBetween {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_RPMBetween", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_RPMOver {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_RPMOver", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_RPMUnder {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_RPMUnder", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_ToRefuelNum {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_ToRefuelNum", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranAutomobile {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranByDriver {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranByDriver", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranCalibrated {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranCalibrated", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranCaption {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranContact {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranContact", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranDescription {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranDescription", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranDevice {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranDistance {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranDrains {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranDrains", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranDriver {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranExp {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranExp", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranExp1 {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranExp1", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFinish {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFinish", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFinishDrain {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFinishDrain", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFlowExpense100 {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFlowExpense100", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFlowExpenseH {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFlowExpenseH", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFlowExpenseL {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFlowExpenseL", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFlowm {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFlowm", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFlowmeter {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFlowmeter", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFuelIntervals {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFuelIntervals", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFuelNorm {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFuelNorm", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranFuelReload {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranFuelReload", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranLevelBegin {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranLevelBegin", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranLevelEnd {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranLevelEnd", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranLevelSensor {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranLevelSensor", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranLiters {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranLiters", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranLocation {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranLocation", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranMotohours {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranMotohours", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranNormExpenseH {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranNormExpenseH", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranNormExpenseL {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranNormExpenseL", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranPeriod {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranRefuelL {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranRefuelL", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranSensorExpense100 {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranSensorExpense100", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranSensorExpenseH {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranSensorExpenseH", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranSensorExpenseL {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranSensorExpenseL", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranStart {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranStart", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranStartDrain {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranStartDrain", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranWork {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranWork", resourceCulture);
            }
        }
        
        internal static string rptCmpFlowmeterSensor_tranWorkIntervals {
            get {
                return ResourceManager.GetString("rptCmpFlowmeterSensor_tranWorkIntervals", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranAlertName {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranAlertName", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranBegin {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranBeginAddress {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranBeginAddress", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranBeginAlertText {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranBeginAlertText", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranBeginTime {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranBeginTime", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranCaption {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranDevice {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranEnd {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranEndAddress {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranEndAddress", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranEndAlertText {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranEndAlertText", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranEndTime {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranEndTime", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlerts_tranPeriod {
            get {
                return ResourceManager.GetString("rptCombinedAlerts_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranActivationsCount {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranActivationsCount", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranAlert {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranAlert", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranCaption {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranCriteria {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranCriteria", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranDevice {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranGroup {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranPeriod {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranRestriction {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranRestriction", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranSummary {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranSummary", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertsSummary_tranViolationTime {
            get {
                return ResourceManager.GetString("rptCombinedAlertsSummary_tranViolationTime", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranAlert {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranAlert", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranCaption {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranCriteria {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranCriteria", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranDate {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranDate", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranDevice {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranDuration {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranGeo {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranGeo", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranGroup {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranLat {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranLat", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranLen {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranLen", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranPeriod {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptCombinedAlertViolation_tranViolation {
            get {
                return ResourceManager.GetString("rptCombinedAlertViolation_tranViolation", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1Distance {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1Distance", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1DrainsL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1DrainsL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1Fueleconomy100 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1Fueleconomy100", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1FueleconomyL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1FueleconomyL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1Fuelexpense100 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1Fuelexpense100", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1Fueloverexpense100 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1Fueloverexpense100", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran1FueloverexpenseL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran1FueloverexpenseL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2Distance {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2Distance", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2DrainsL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2DrainsL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2Fueleconomy100 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2Fueleconomy100", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2FueleconomyL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2FueleconomyL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2Fuelexpense100 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2Fuelexpense100", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2Fueloverexpense001 {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2Fueloverexpense001", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tran2FueloverexpenseL {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tran2FueloverexpenseL", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tranCaption {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tranDevice {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tranFuelNorm {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tranFuelNorm", resourceCulture);
            }
        }
        
        internal static string rptCompareFuelExpense_tranModel {
            get {
                return ResourceManager.GetString("rptCompareFuelExpense_tranModel", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranAccepted {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranAccepted", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranAddress {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranAddress", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranArrived {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranArrived", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranCaption {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranClient {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranClient", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranDate {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranDate", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranDistance {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranDone {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranDone", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranDriver {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranTask {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranTask", resourceCulture);
            }
        }
        
        internal static string rptCompleteTasks_tranVehicle {
            get {
                return ResourceManager.GetString("rptCompleteTasks_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptContactPerHour_tranCaption {
            get {
                return ResourceManager.GetString("rptContactPerHour_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCustom1_tranAsterix {
            get {
                return ResourceManager.GetString("rptCustom1_tranAsterix", resourceCulture);
            }
        }
        
        internal static string rptCustom1_tranCaption {
            get {
                return ResourceManager.GetString("rptCustom1_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCustom2_tranCaption {
            get {
                return ResourceManager.GetString("rptCustom2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCustom2_tranCaption1 {
            get {
                return ResourceManager.GetString("rptCustom2_tranCaption1", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranCaption {
            get {
                return ResourceManager.GetString("rptCustom3_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCuston1_tranCaption {
            get {
                return ResourceManager.GetString("rptCuston1_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptDeviceStatus_AutoCalibrated {
            get {
                return ResourceManager.GetString("rptDeviceStatus_AutoCalibrated", resourceCulture);
            }
        }
    }
}

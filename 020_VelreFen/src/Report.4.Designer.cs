namespace VelreFen {
    internal partial class Report {
        
        internal static string rptExactExpectedFuelExpence_tranExactDistance {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranExactDistance", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranExactExpense {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranExactExpense", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranExactFuel {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranExactFuel", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranExpense {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranExpense", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranFuel {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranPercent {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranPercent", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranPeriod {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranPeriod1 {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranPeriod1", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranPeriod2 {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranPeriod2", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranTime {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranTime", resourceCulture);
            }
        }
        
        internal static string rptExactExpectedFuelExpence_tranTimeRefuelTop {
            get {
                return ResourceManager.GetString("rptExactExpectedFuelExpence_tranTimeRefuelTop", resourceCulture);
            }
        }
        
        internal static string rptFms_tranCaption {
            get {
                return ResourceManager.GetString("rptFms_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranArea {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranArea", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranBegin {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranCalibration {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranCalibration", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranDate {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranDate", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranDistance {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranEnd {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranEngineWorkHours {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranEngineWorkHours", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranFuel {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranInventar {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranInventar", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranNote {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranNote", resourceCulture);
            }
        }
        
        internal static string rptFuelGardatix_tranRegionName {
            get {
                return ResourceManager.GetString("rptFuelGardatix_tranRegionName", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranBegDistance {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranBegDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranBrand {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranConsumption {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranConsumption100 {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranConsumption100", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranConsumption100city {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranConsumption100city", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranConsumption100mix {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranConsumption100mix", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranConsumption100out {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranConsumption100out", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffCAN {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffCAN", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffCANpc {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffCANpc", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffCANvalue {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffCANvalue", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffInvoice {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffInvoice", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffInvoicePc {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffInvoicePc", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDiffInvoiceValue {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDiffInvoiceValue", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDistance {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranDrivers {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranDrivers", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranEndDistance {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranEndDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranModel {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranModel", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNorm {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNorm", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormSummer {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormSummer", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormSummerCity {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormSummerCity", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormSummerMix {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormSummerMix", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormSummerOut {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormSummerOut", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormWinter {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormWinter", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormWinterCity {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormWinterCity", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormWinterMix {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormWinterMix", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranNormWinterOut {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranNormWinterOut", resourceCulture);
            }
        }
        
        internal static string rptFuelByCAN_tranPeriod {
            get {
                return ResourceManager.GetString("rptFuelByCAN_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranDepartment {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranDepartment", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranFuel {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranFuelMonth {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranFuelMonth", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranFuelPrevYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranFuelPrevYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranFuelThisYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranFuelThisYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranKilometers {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranKilometers", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranKilometersMonth {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranKilometersMonth", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranKilometersPrevYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranKilometersPrevYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranKilometersThisYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranKilometersThisYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNoneFuelLastYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNoneFuelLastYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNoneFuelPercent {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNoneFuelPercent", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNoneLastYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNoneLastYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNonePercent {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNonePercent", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNoneValueLastYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNoneValueLastYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranNoneValuePercent {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranNoneValuePercent", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranPeriod {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranValue {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranValue", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranValueMonth {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranValueMonth", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranValuePrevYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranValuePrevYear", resourceCulture);
            }
        }
        
        internal static string rptFuelByDepartment_tranValueThisYear {
            get {
                return ResourceManager.GetString("rptFuelByDepartment_tranValueThisYear", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranBrand {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranBrand", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranConsumptionSavingCost {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranConsumptionSavingCost", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranDeviceType {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranDeviceType", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranEndMileage {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranEndMileage", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranFuelBegin {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranFuelBegin", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranFuelConsumption {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranFuelConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranFuelConsumptionPer100 {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranFuelConsumptionPer100", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranFuelEnd {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranFuelEnd", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranFuelType {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranFuelType", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranGroup {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranGroup", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranOwner {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranOwner", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranPeriod {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranStartMileage {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranStartMileage", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranSuburbanConsumption {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranSuburbanConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranSuburbanMileage {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranSuburbanMileage", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranSuburbanNorm {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranSuburbanNorm", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranTankVolume {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranTankVolume", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranTotalConsumption {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranTotalConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranTotalMileage {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranTotalMileage", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranTotalRefuelAmount {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranTotalRefuelAmount", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranUrbanConsumption {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranUrbanConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranUrbanMileage {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranUrbanMileage", resourceCulture);
            }
        }
        
        internal static string rptFuelConsumption_tranUrbanNorm {
            get {
                return ResourceManager.GetString("rptFuelConsumption_tranUrbanNorm", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranAuto {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranBegin {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranCalib {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranCalib", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranCopyright {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDate {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDate", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDev {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDev", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDevCount {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDistance {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDrain {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDrain", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDrainApp {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDrainApp", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranDriver {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranEnd {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranExpense {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranExpense", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranRefuel {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranRefuel", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranRegNum {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptFuelExpense_tranValAreApprox {
            get {
                return ResourceManager.GetString("rptFuelExpense_tranValAreApprox", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranAutomobile {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranCalib {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranCalib", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranDevsCount {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranDevsCount", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranDriver {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranPeriod {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranRegNum {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranRun {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranRun", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranSensor {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranSensor", resourceCulture);
            }
        }
        
        internal static string rptFuelExpenseCalculated_tranSpendFuel {
            get {
                return ResourceManager.GetString("rptFuelExpenseCalculated_tranSpendFuel", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranDriver {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranEngineOFF {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranEngineOFF", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranEngineON {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranEngineON", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranExpence {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranExpence", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranFuel {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptFuelPerMotohourFlowmeter_tranPeriod {
            get {
                return ResourceManager.GetString("rptFuelPerMotohourFlowmeter_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_Manager {
            get {
                return ResourceManager.GetString("rptFuelRun_Manager", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranApproximate {
            get {
                return ResourceManager.GetString("rptFuelRun_tranApproximate", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranAutomobile {
            get {
                return ResourceManager.GetString("rptFuelRun_tranAutomobile", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranBeg {
            get {
                return ResourceManager.GetString("rptFuelRun_tranBeg", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranCalibrated {
            get {
                return ResourceManager.GetString("rptFuelRun_tranCalibrated", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelRun_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranCopyright {
            get {
                return ResourceManager.GetString("rptFuelRun_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranDate {
            get {
                return ResourceManager.GetString("rptFuelRun_tranDate", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranDevice {
            get {
                return ResourceManager.GetString("rptFuelRun_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranDistance {
            get {
                return ResourceManager.GetString("rptFuelRun_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranDriver {
            get {
                return ResourceManager.GetString("rptFuelRun_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranEconomy {
            get {
                return ResourceManager.GetString("rptFuelRun_tranEconomy", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranEconomyEmpty {
            get {
                return ResourceManager.GetString("rptFuelRun_tranEconomyEmpty", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranEnd {
            get {
                return ResourceManager.GetString("rptFuelRun_tranEnd", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranFuel {
            get {
                return ResourceManager.GetString("rptFuelRun_tranFuel", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranManager {
            get {
                return ResourceManager.GetString("rptFuelRun_tranManager", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranMean {
            get {
                return ResourceManager.GetString("rptFuelRun_tranMean", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranRefuel {
            get {
                return ResourceManager.GetString("rptFuelRun_tranRefuel", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranRegNum {
            get {
                return ResourceManager.GetString("rptFuelRun_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptFuelRun_tranValue {
            get {
                return ResourceManager.GetString("rptFuelRun_tranValue", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranApproximate {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranApproximate", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranCalibrated {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranCalibrated", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranConsumpion {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranConsumpion", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranCopyright {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranDate {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranDate", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranDev {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranDev", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranDevCount {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranDriver {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranEconomy {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranEconomy", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranEconomyEmpty {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranEconomyEmpty", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranHead {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranHead", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranNoData {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranNoData", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranNorm {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranNorm", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranNormConsumption {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranNormConsumption", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranNotInsertedNorma {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranNotInsertedNorma", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranOverdraft {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranOverdraft", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranOverdraftEmpty {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranOverdraftEmpty", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranPassed {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranPassed", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranPresence {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranPresence", resourceCulture);
            }
        }
        
        internal static string rptFuelRunDetails_tranTotal {
            get {
                return ResourceManager.GetString("rptFuelRunDetails_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptFuelSpecial_tranCaption {
            get {
                return ResourceManager.GetString("rptFuelSpecial_tranCaption", resourceCulture);
            }
        }
    }
}

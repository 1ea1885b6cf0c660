#pragma warning disable 1591

namespace STRECommon_ALB {
    /// <summary>
    ///   Strongly-typed and parameterized string resources.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Common {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Common() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("STRECommon_ALB.Common", typeof(Common).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string ABegin {
            get {
                return ResourceManager.GetString("ABegin", resourceCulture);
            }
        }
        
        internal static string AboutCaption {
            get {
                return ResourceManager.GetString("AboutCaption", resourceCulture);
            }
        }
        
        internal static string aboutRightsStr {
            get {
                return ResourceManager.GetString("aboutRightsStr", resourceCulture);
            }
        }
        
        internal static string aboutRightsStrElvitro {
            get {
                return ResourceManager.GetString("aboutRightsStrElvitro", resourceCulture);
            }
        }
        
        internal static string ABreak {
            get {
                return ResourceManager.GetString("ABreak", resourceCulture);
            }
        }
        
        internal static string AccelerometerRpt {
            get {
                return ResourceManager.GetString("AccelerometerRpt", resourceCulture);
            }
        }
        
        internal static string AccelometerRpt {
            get {
                return ResourceManager.GetString("AccelometerRpt", resourceCulture);
            }
        }
        
        internal static string AccountingRpt {
            get {
                return ResourceManager.GetString("AccountingRpt", resourceCulture);
            }
        }
        
        internal static string ActivitiesGardatixRpt {
            get {
                return ResourceManager.GetString("ActivitiesGardatixRpt", resourceCulture);
            }
        }
        
        internal static string ADriverChange {
            get {
                return ResourceManager.GetString("ADriverChange", resourceCulture);
            }
        }
        
        internal static string AEnd {
            get {
                return ResourceManager.GetString("AEnd", resourceCulture);
            }
        }
        
        internal static string AEnterGeo {
            get {
                return ResourceManager.GetString("AEnterGeo", resourceCulture);
            }
        }
        
        internal static string GardatixRpt {
            get {
                return ResourceManager.GetString("GardatixRpt", resourceCulture);
            }
        }
        
        internal static string ALogInterval {
            get {
                return ResourceManager.GetString("ALogInterval", resourceCulture);
            }
        }
        
        internal static string AManeuver {
            get {
                return ResourceManager.GetString("AManeuver", resourceCulture);
            }
        }
        
        internal static string analog {
            get {
                return ResourceManager.GetString("analog", resourceCulture);
            }
        }
        
        internal static string AnalogousDetectorsRpt {
            get {
                return ResourceManager.GetString("AnalogousDetectorsRpt", resourceCulture);
            }
        }
        
        internal static string AnalogSensorRpt {
            get {
                return ResourceManager.GetString("AnalogSensorRpt", resourceCulture);
            }
        }
        
        internal static string AnalysisFuelRpt {
            get {
                return ResourceManager.GetString("AnalysisFuelRpt", resourceCulture);
            }
        }
        
        internal static string APP_TITLE {
            get {
                return ResourceManager.GetString("APP_TITLE", resourceCulture);
            }
        }
        
        internal static string April {
            get {
                return ResourceManager.GetString("April", resourceCulture);
            }
        }
        
        internal static string AStop {
            get {
                return ResourceManager.GetString("AStop", resourceCulture);
            }
        }
        
        internal static string ATimeChange {
            get {
                return ResourceManager.GetString("ATimeChange", resourceCulture);
            }
        }
        
        internal static string August {
            get {
                return ResourceManager.GetString("August", resourceCulture);
            }
        }
        
        internal static string Autopark {
            get {
                return ResourceManager.GetString("Autopark", resourceCulture);
            }
        }
        
        internal static string AutoparkCurrentEventsRpt {
            get {
                return ResourceManager.GetString("AutoparkCurrentEventsRpt", resourceCulture);
            }
        }
        
        internal static string AutoparkDoneEventsRpt {
            get {
                return ResourceManager.GetString("AutoparkDoneEventsRpt", resourceCulture);
            }
        }
        
        internal static string AverageBusStopArriveTimeRpt {
            get {
                return ResourceManager.GetString("AverageBusStopArriveTimeRpt", resourceCulture);
            }
        }
        
        internal static string BusStopStay2Rpt {
            get {
                return ResourceManager.GetString("BusStopStay2Rpt", resourceCulture);
            }
        }
        
        internal static string BusStopStayRpt {
            get {
                return ResourceManager.GetString("BusStopStayRpt", resourceCulture);
            }
        }
        
        internal static string CardID {
            get {
                return ResourceManager.GetString("CardID", resourceCulture);
            }
        }
        
        internal static string CardIDStr {
            get {
                return ResourceManager.GetString("CardIDStr", resourceCulture);
            }
        }
        
        internal static string CHECK_BOX_DONT_SHOW_AGAIN {
            get {
                return ResourceManager.GetString("CHECK_BOX_DONT_SHOW_AGAIN", resourceCulture);
            }
        }
        
        internal static string ChooseRegionStatic {
            get {
                return ResourceManager.GetString("ChooseRegionStatic", resourceCulture);
            }
        }
        
        internal static string CircumstancesRpt {
            get {
                return ResourceManager.GetString("CircumstancesRpt", resourceCulture);
            }
        }
        
        internal static string ForfeitRpt {
            get {
                return ResourceManager.GetString("ForfeitRpt", resourceCulture);
            }
        }
        
        internal static string ClientStatusRpt {
            get {
                return ResourceManager.GetString("ClientStatusRpt", resourceCulture);
            }
        }
        
        internal static string closeQuestion {
            get {
                return ResourceManager.GetString("closeQuestion", resourceCulture);
            }
        }
        
        internal static string cmdCancel {
            get {
                return ResourceManager.GetString("cmdCancel", resourceCulture);
            }
        }
        
        internal static string cmdNext {
            get {
                return ResourceManager.GetString("cmdNext", resourceCulture);
            }
        }
        
        internal static string cmdNo {
            get {
                return ResourceManager.GetString("cmdNo", resourceCulture);
            }
        }
        
        internal static string cmdOK {
            get {
                return ResourceManager.GetString("cmdOK", resourceCulture);
            }
        }
        
        internal static string cmdPrevious {
            get {
                return ResourceManager.GetString("cmdPrevious", resourceCulture);
            }
        }
        
        internal static string cmdRename {
            get {
                return ResourceManager.GetString("cmdRename", resourceCulture);
            }
        }
        
        internal static string cmdTryAgain {
            get {
                return ResourceManager.GetString("cmdTryAgain", resourceCulture);
            }
        }
        
        internal static string cmdYes {
            get {
                return ResourceManager.GetString("cmdYes", resourceCulture);
            }
        }
        
        internal static string cmdYesToAll {
            get {
                return ResourceManager.GetString("cmdYesToAll", resourceCulture);
            }
        }
        
        internal static string cmnPersonalCard {
            get {
                return ResourceManager.GetString("cmnPersonalCard", resourceCulture);
            }
        }
        
        internal static string cmnWorkCard {
            get {
                return ResourceManager.GetString("cmnWorkCard", resourceCulture);
            }
        }
        
        internal static string CmpFlowmeterSensorRpt {
            get {
                return ResourceManager.GetString("CmpFlowmeterSensorRpt", resourceCulture);
            }
        }
        
        internal static string CombinedAlerts {
            get {
                return ResourceManager.GetString("CombinedAlerts", resourceCulture);
            }
        }
        
        internal static string CombinedAlertsRpt {
            get {
                return ResourceManager.GetString("CombinedAlertsRpt", resourceCulture);
            }
        }
        
        internal static string CombinedAlertsSummaryRpt {
            get {
                return ResourceManager.GetString("CombinedAlertsSummaryRpt", resourceCulture);
            }
        }
        
        internal static string CombinedAlertViolationRpt {
            get {
                return ResourceManager.GetString("CombinedAlertViolationRpt", resourceCulture);
            }
        }
        
        internal static string CompareFuelExpenseReportsTitle {
            get {
                return ResourceManager.GetString("CompareFuelExpenseReportsTitle", resourceCulture);
            }
        }
        
        internal static string CompareFuelExpenseRpt {
            get {
                return ResourceManager.GetString("CompareFuelExpenseRpt", resourceCulture);
            }
        }
        
        internal static string CompleteTasksRpt {
            get {
                return ResourceManager.GetString("CompleteTasksRpt", resourceCulture);
            }
        }
        
        internal static string conflict_refuels {
            get {
                return ResourceManager.GetString("conflict_refuels", resourceCulture);
            }
        }
        
        internal static string Connect {
            get {
                return ResourceManager.GetString("Connect", resourceCulture);
            }
        }
        
        internal static string ContactPerHourRpt {
            get {
                return ResourceManager.GetString("ContactPerHourRpt", resourceCulture);
            }
        }
        
        internal static string CurrentMomentReportsTitle {
            get {
                return ResourceManager.GetString("CurrentMomentReportsTitle", resourceCulture);
            }
        }
        
        internal static string Custom1Rpt {
            get {
                return ResourceManager.GetString("Custom1Rpt", resourceCulture);
            }
        }
        
        internal static string Custom2Rpt {
            get {
                return ResourceManager.GetString("Custom2Rpt", resourceCulture);
            }
        }
        
        internal static string Custom3Rpt {
            get {
                return ResourceManager.GetString("Custom3Rpt", resourceCulture);
            }
        }
        
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        internal static string DevicesNoSensorsMsg {
            get {
                return ResourceManager.GetString("DevicesNoSensorsMsg", resourceCulture);
            }
        }
        
        internal static string DeviceStatusRpt {
            get {
                return ResourceManager.GetString("DeviceStatusRpt", resourceCulture);
            }
        }
        
        internal static string DevicesWithNoAnalogSensorsMsg {
            get {
                return ResourceManager.GetString("DevicesWithNoAnalogSensorsMsg", resourceCulture);
            }
        }
        
        internal static string DevicesWithNoDigitalensorsMsg {
            get {
                return ResourceManager.GetString("DevicesWithNoDigitalensorsMsg", resourceCulture);
            }
        }
        
        internal static string dialog_settings_gardatix_title {
            get {
                return ResourceManager.GetString("dialog_settings_gardatix_title", resourceCulture);
            }
        }
        
        internal static string digital {
            get {
                return ResourceManager.GetString("digital", resourceCulture);
            }
        }
        
        internal static string DigitalDetectorsRpt {
            get {
                return ResourceManager.GetString("DigitalDetectorsRpt", resourceCulture);
            }
        }
        
        internal static string DigitalEngineDetectorsRpt {
            get {
                return ResourceManager.GetString("DigitalEngineDetectorsRpt", resourceCulture);
            }
        }
        
        internal static string DigitalSensorContactRpt {
            get {
                return ResourceManager.GetString("DigitalSensorContactRpt", resourceCulture);
            }
        }
        
        internal static string DigitalSensorRpt {
            get {
                return ResourceManager.GetString("DigitalSensorRpt", resourceCulture);
            }
        }
        
        internal static string DigitalSensorRpt0 {
            get {
                return ResourceManager.GetString("DigitalSensorRpt0", resourceCulture);
            }
        }
        
        internal static string DigitalSensorRpt1 {
            get {
                return ResourceManager.GetString("DigitalSensorRpt1", resourceCulture);
            }
        }
        
        internal static string DistanceOutsideRegionRpt {
            get {
                return ResourceManager.GetString("DistanceOutsideRegionRpt", resourceCulture);
            }
        }
        
        internal static string DistancePerDayRpt {
            get {
                return ResourceManager.GetString("DistancePerDayRpt", resourceCulture);
            }
        }
        
        internal static string DistanceViolationRpt {
            get {
                return ResourceManager.GetString("DistanceViolationRpt", resourceCulture);
            }
        }
        
        internal static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        internal static string DriverPeriodRpt {
            get {
                return ResourceManager.GetString("DriverPeriodRpt", resourceCulture);
            }
        }
        
        internal static string DrivingTimeRpt {
            get {
                return ResourceManager.GetString("DrivingTimeRpt", resourceCulture);
            }
        }
        
        internal static string DustbinReports {
            get {
                return ResourceManager.GetString("DustbinReports", resourceCulture);
            }
        }
        
        internal static string DustbinsByOwnerRpt {
            get {
                return ResourceManager.GetString("DustbinsByOwnerRpt", resourceCulture);
            }
        }
        
        internal static string EfectiveUsageRpt {
            get {
                return ResourceManager.GetString("EfectiveUsageRpt", resourceCulture);
            }
        }
        
        internal static string EmptyDustbinsRpt {
            get {
                return ResourceManager.GetString("EmptyDustbinsRpt", resourceCulture);
            }
        }
        
        internal static string EngineHoursExpensesRpt {
            get {
                return ResourceManager.GetString("EngineHoursExpensesRpt", resourceCulture);
            }
        }
        
        internal static string EngineHoursRpt {
            get {
                return ResourceManager.GetString("EngineHoursRpt", resourceCulture);
            }
        }
        
        internal static string EngineText {
            get {
                return ResourceManager.GetString("EngineText", resourceCulture);
            }
        }
        
        internal static string EngineWorkHoursRpt {
            get {
                return ResourceManager.GetString("EngineWorkHoursRpt", resourceCulture);
            }
        }
        
        internal static string EnterLeavePerHourRpt {
            get {
                return ResourceManager.GetString("EnterLeavePerHourRpt", resourceCulture);
            }
        }
        
        internal static string EnterPositiveFuelMsg {
            get {
                return ResourceManager.GetString("EnterPositiveFuelMsg", resourceCulture);
            }
        }
        
        internal static string ERR_LOGIN_PARAM_MISSING {
            get {
                return ResourceManager.GetString("ERR_LOGIN_PARAM_MISSING", resourceCulture);
            }
        }
        
        internal static string ERR_LOGIN_PARAM_MISSING_VC {
            get {
                return ResourceManager.GetString("ERR_LOGIN_PARAM_MISSING_VC", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_INVALID_DATE_BACK {
            get {
                return ResourceManager.GetString("ERR_RPT_INVALID_DATE_BACK", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_INVALID_DATE_END {
            get {
                return ResourceManager.GetString("ERR_RPT_INVALID_DATE_END", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_INVALID_DATE_RANGE {
            get {
                return ResourceManager.GetString("ERR_RPT_INVALID_DATE_RANGE", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_LOG_CORRUPTED {
            get {
                return ResourceManager.GetString("ERR_RPT_LOG_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_LOG_MISSING {
            get {
                return ResourceManager.GetString("ERR_RPT_LOG_MISSING", resourceCulture);
            }
        }
        
        internal static string ERR_RPT_MISSING {
            get {
                return ResourceManager.GetString("ERR_RPT_MISSING", resourceCulture);
            }
        }
        
        internal static string ERR_ST_RPT__LANG_INSTALL_FAILED {
            get {
                return ResourceManager.GetString("ERR_ST_RPT__LANG_INSTALL_FAILED", resourceCulture);
            }
        }
        
        internal static string ERR_ST_RPT_INSTALL_FAILED {
            get {
                return ResourceManager.GetString("ERR_ST_RPT_INSTALL_FAILED", resourceCulture);
            }
        }
        
        internal static string ERR_ST_RPT_PACKAGE_INCOMPLETE {
            get {
                return ResourceManager.GetString("ERR_ST_RPT_PACKAGE_INCOMPLETE", resourceCulture);
            }
        }
        
        internal static string ERR_ST_TEMP_DIR_CREATION {
            get {
                return ResourceManager.GetString("ERR_ST_TEMP_DIR_CREATION", resourceCulture);
            }
        }
        
        internal static string ERR_ST_TEMP_DIR_DELETION {
            get {
                return ResourceManager.GetString("ERR_ST_TEMP_DIR_DELETION", resourceCulture);
            }
        }
        
        internal static string ErrorToolTipText {
            get {
                return ResourceManager.GetString("ErrorToolTipText", resourceCulture);
            }
        }
        
        internal static string ErrReportIsSetToDriver {
            get {
                return ResourceManager.GetString("ErrReportIsSetToDriver", resourceCulture);
            }
        }
        
        internal static string ErrReportIsSetToSignature {
            get {
                return ResourceManager.GetString("ErrReportIsSetToSignature", resourceCulture);
            }
        }
        
        internal static string ExactExpectedFuelExpenceRpt {
            get {
                return ResourceManager.GetString("ExactExpectedFuelExpenceRpt", resourceCulture);
            }
        }
        
        internal static string ExcelRoutesRpt {
            get {
                return ResourceManager.GetString("ExcelRoutesRpt", resourceCulture);
            }
        }
        
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        internal static string fill_all_fields {
            get {
                return ResourceManager.GetString("fill_all_fields", resourceCulture);
            }
        }
        
        internal static string FmsRpt {
            get {
                return ResourceManager.GetString("FmsRpt", resourceCulture);
            }
        }
        
        internal static string frmAbout {
            get {
                return ResourceManager.GetString("frmAbout", resourceCulture);
            }
        }
        
        internal static string frmAbout_about2 {
            get {
                return ResourceManager.GetString("frmAbout_about2", resourceCulture);
            }
        }
        
        internal static string frmAbout_about3 {
            get {
                return ResourceManager.GetString("frmAbout_about3", resourceCulture);
            }
        }
        
        internal static string frmAddAlerts {
            get {
                return ResourceManager.GetString("frmAddAlerts", resourceCulture);
            }
        }
        
        internal static string frmAddAlerts_btnCancel {
            get {
                return ResourceManager.GetString("frmAddAlerts_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmAddAlerts_btnOK {
            get {
                return ResourceManager.GetString("frmAddAlerts_btnOK", resourceCulture);
            }
        }
        
        internal static string frmAddAlerts_clmAllAlerts {
            get {
                return ResourceManager.GetString("frmAddAlerts_clmAllAlerts", resourceCulture);
            }
        }
        
        internal static string frmAddAlerts_clmSelectedAlerts {
            get {
                return ResourceManager.GetString("frmAddAlerts_clmSelectedAlerts", resourceCulture);
            }
        }
        
        internal static string frmAddDevices {
            get {
                return ResourceManager.GetString("frmAddDevices", resourceCulture);
            }
        }
        
        internal static string frmAddDevices_btnCancel {
            get {
                return ResourceManager.GetString("frmAddDevices_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmAddDevices_btnOK {
            get {
                return ResourceManager.GetString("frmAddDevices_btnOK", resourceCulture);
            }
        }
        
        internal static string frmAddDevices_clmDevices {
            get {
                return ResourceManager.GetString("frmAddDevices_clmDevices", resourceCulture);
            }
        }
        
        internal static string frmAddEditConnection {
            get {
                return ResourceManager.GetString("frmAddEditConnection", resourceCulture);
            }
        }
        
        internal static string frmAddEditConnection_btnCancel {
            get {
                return ResourceManager.GetString("frmAddEditConnection_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmAddEditConnection_btnOK {
            get {
                return ResourceManager.GetString("frmAddEditConnection_btnOK", resourceCulture);
            }
        }
        
        internal static string frmAddEditConnection_checkBoxShowName {
            get {
                return ResourceManager.GetString("frmAddEditConnection_checkBoxShowName", resourceCulture);
            }
        }
        
        internal static string frmAddEditConnection_lblName {
            get {
                return ResourceManager.GetString("frmAddEditConnection_lblName", resourceCulture);
            }
        }
        
        internal static string frmAddLogo {
            get {
                return ResourceManager.GetString("frmAddLogo", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_btnClear {
            get {
                return ResourceManager.GetString("frmAddLogo_btnClear", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_btnUpload {
            get {
                return ResourceManager.GetString("frmAddLogo_btnUpload", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_cmdCancel {
            get {
                return ResourceManager.GetString("frmAddLogo_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_cmdOK {
            get {
                return ResourceManager.GetString("frmAddLogo_cmdOK", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_cmdSelectLogoPath {
            get {
                return ResourceManager.GetString("frmAddLogo_cmdSelectLogoPath", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_lblFilePath {
            get {
                return ResourceManager.GetString("frmAddLogo_lblFilePath", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_rbLocal {
            get {
                return ResourceManager.GetString("frmAddLogo_rbLocal", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_rbServer {
            get {
                return ResourceManager.GetString("frmAddLogo_rbServer", resourceCulture);
            }
        }
        
        internal static string frmAddRegions {
            get {
                return ResourceManager.GetString("frmAddRegions", resourceCulture);
            }
        }
        
        internal static string frmAddRegions_btnCancel {
            get {
                return ResourceManager.GetString("frmAddRegions_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmAddRegions_btnOK {
            get {
                return ResourceManager.GetString("frmAddRegions_btnOK", resourceCulture);
            }
        }
        
        internal static string frmAddRegions_clmSelectedRegions {
            get {
                return ResourceManager.GetString("frmAddRegions_clmSelectedRegions", resourceCulture);
            }
        }
        
        internal static string frmAddReports {
            get {
                return ResourceManager.GetString("frmAddReports", resourceCulture);
            }
        }
        
        internal static string frmAddReports_btnCancel {
            get {
                return ResourceManager.GetString("frmAddReports_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmAddReports_btnOK {
            get {
                return ResourceManager.GetString("frmAddReports_btnOK", resourceCulture);
            }
        }
        
        internal static string frmAddReports_clmAllReports {
            get {
                return ResourceManager.GetString("frmAddReports_clmAllReports", resourceCulture);
            }
        }
        
        internal static string frmAddReports_clmSelectedReports {
            get {
                return ResourceManager.GetString("frmAddReports_clmSelectedReports", resourceCulture);
            }
        }
        
        internal static string frmAddTanks_clmTanks {
            get {
                return ResourceManager.GetString("frmAddTanks_clmTanks", resourceCulture);
            }
        }
        
        internal static string frmGardatix_FailToLoadRgns {
            get {
                return ResourceManager.GetString("frmGardatix_FailToLoadRgns", resourceCulture);
            }
        }
        
        internal static string frmGardatix_tranDcas {
            get {
                return ResourceManager.GetString("frmGardatix_tranDcas", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings {
            get {
                return ResourceManager.GetString("frmGardatixSettings", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_btnCancel {
            get {
                return ResourceManager.GetString("frmGardatixSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_btnSave {
            get {
                return ResourceManager.GetString("frmGardatixSettings_btnSave", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_checkBoxValid {
            get {
                return ResourceManager.GetString("frmGardatixSettings_checkBoxValid", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_DriverUnknown {
            get {
                return ResourceManager.GetString("frmGardatixSettings_DriverUnknown", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_lblArea {
            get {
                return ResourceManager.GetString("frmGardatixSettings_lblArea", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_lblDevice {
            get {
                return ResourceManager.GetString("frmGardatixSettings_lblDevice", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_lblDriver {
            get {
                return ResourceManager.GetString("frmGardatixSettings_lblDriver", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_lblKilometers {
            get {
                return ResourceManager.GetString("frmGardatixSettings_lblKilometers", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_lblPercentage {
            get {
                return ResourceManager.GetString("frmGardatixSettings_lblPercentage", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_SelectDeviceMsg {
            get {
                return ResourceManager.GetString("frmGardatixSettings_SelectDeviceMsg", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_SelectDriverMsg {
            get {
                return ResourceManager.GetString("frmGardatixSettings_SelectDriverMsg", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_SelectRegion {
            get {
                return ResourceManager.GetString("frmGardatixSettings_SelectRegion", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_Unknown {
            get {
                return ResourceManager.GetString("frmGardatixSettings_Unknown", resourceCulture);
            }
        }
        
        internal static string frmGardatixSettings_VehicleUnknown {
            get {
                return ResourceManager.GetString("frmGardatixSettings_VehicleUnknown", resourceCulture);
            }
        }
        
        internal static string FrmAutoparkCurrentEventsSettings {
            get {
                return ResourceManager.GetString("FrmAutoparkCurrentEventsSettings", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings {
            get {
                return ResourceManager.GetString("FrmBusStopSettings", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings_cbPassThroughStop {
            get {
                return ResourceManager.GetString("FrmBusStopSettings_cbPassThroughStop", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings_rbAllCourses {
            get {
                return ResourceManager.GetString("FrmBusStopSettings_rbAllCourses", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings_rbDelayingCourses {
            get {
                return ResourceManager.GetString("FrmBusStopSettings_rbDelayingCourses", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings_rbRushingCourses {
            get {
                return ResourceManager.GetString("FrmBusStopSettings_rbRushingCourses", resourceCulture);
            }
        }
        
        internal static string FrmBusStopSettings2 {
            get {
                return ResourceManager.GetString("FrmBusStopSettings2", resourceCulture);
            }
        }
        
        internal static string FrmCircumstances_btnCancel {
            get {
                return ResourceManager.GetString("FrmCircumstances_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmCircumstances_lblCourseStatuses {
            get {
                return ResourceManager.GetString("FrmCircumstances_lblCourseStatuses", resourceCulture);
            }
        }
        
        internal static string FrmCircumstances_lblSections {
            get {
                return ResourceManager.GetString("FrmCircumstances_lblSections", resourceCulture);
            }
        }
        
        internal static string FrmCircumstances_lblTitle {
            get {
                return ResourceManager.GetString("FrmCircumstances_lblTitle", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_btnCancel {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_btnOK {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_checkDrains {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_checkDrains", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_checkDriver {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_checkDriver", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_checkRefuels {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_checkRefuels", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_checkWorkIntervals {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_checkWorkIntervals", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_groupTables {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_groupTables", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_groupWorkIntervals {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_groupWorkIntervals", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_label1 {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_label1", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_label2 {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_label2", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_labelKilometers {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_labelKilometers", resourceCulture);
            }
        }
        
        internal static string FrmCmpFlowmeterSensor_labelMotohours {
            get {
                return ResourceManager.GetString("FrmCmpFlowmeterSensor_labelMotohours", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings {
            get {
                return ResourceManager.GetString("frmCommonSettings", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnAddEMail {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnAddEMail", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnClear {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnClear", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnClose {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnClose", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnCommon {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnCommon", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnDelete {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnDelete", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnEMailSettings {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnEMailSettings", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnESignatureSettings {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnESignatureSettings", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnLogo {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnLogo", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnOK {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnOK", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnUpload {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnUpload", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_btnVisibleReports {
            get {
                return ResourceManager.GetString("frmCommonSettings_btnVisibleReports", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_buttonAdd {
            get {
                return ResourceManager.GetString("frmCommonSettings_buttonAdd", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_buttonEdit {
            get {
                return ResourceManager.GetString("frmCommonSettings_buttonEdit", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_buttonRemove {
            get {
                return ResourceManager.GetString("frmCommonSettings_buttonRemove", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_checkBoxSendInfo {
            get {
                return ResourceManager.GetString("frmCommonSettings_checkBoxSendInfo", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_checkBoxUsePass {
            get {
                return ResourceManager.GetString("frmCommonSettings_checkBoxUsePass", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_checkOverrideCache {
            get {
                return ResourceManager.GetString("frmCommonSettings_checkOverrideCache", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_checkUseCache {
            get {
                return ResourceManager.GetString("frmCommonSettings_checkUseCache", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_checkUseSTPresentation {
            get {
                return ResourceManager.GetString("frmCommonSettings_checkUseSTPresentation", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_groupBoxEMailSettings {
            get {
                return ResourceManager.GetString("frmCommonSettings_groupBoxEMailSettings", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_groupBoxFuel {
            get {
                return ResourceManager.GetString("frmCommonSettings_groupBoxFuel", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_groupBoxSMTPSettings {
            get {
                return ResourceManager.GetString("frmCommonSettings_groupBoxSMTPSettings", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_groupCache {
            get {
                return ResourceManager.GetString("frmCommonSettings_groupCache", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_groupVehiclePresentation {
            get {
                return ResourceManager.GetString("frmCommonSettings_groupVehiclePresentation", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblDelimiter {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblDelimiter", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblEMail {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblEMail", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblFilePath {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblFilePath", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblIgnore1 {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblIgnore1", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblIgnore2 {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblIgnore2", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblInstalledReports {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblInstalledReports", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblLiters1 {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblLiters1", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblLiters2 {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblLiters2", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblPassword {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblPassword", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblServer {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblServer", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblTitle {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblVisibleReportsClarification {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblVisibleReportsClarification", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_lblWarning {
            get {
                return ResourceManager.GetString("frmCommonSettings_lblWarning", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_radioWorktimeByCalendar {
            get {
                return ResourceManager.GetString("frmCommonSettings_radioWorktimeByCalendar", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_radioWorktimeByCard {
            get {
                return ResourceManager.GetString("frmCommonSettings_radioWorktimeByCard", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_rbLocal {
            get {
                return ResourceManager.GetString("frmCommonSettings_rbLocal", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_rbServer {
            get {
                return ResourceManager.GetString("frmCommonSettings_rbServer", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_tabControl1 {
            get {
                return ResourceManager.GetString("frmCommonSettings_tabControl1", resourceCulture);
            }
        }
        
        internal static string frmCommonSettings_tabControl2 {
            get {
                return ResourceManager.GetString("frmCommonSettings_tabControl2", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel {
            get {
                return ResourceManager.GetString("frmConnectRefuel", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_cmdCancel {
            get {
                return ResourceManager.GetString("frmConnectRefuel_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_cmdConnect {
            get {
                return ResourceManager.GetString("frmConnectRefuel_cmdConnect", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_dvRefuelConnectInfo_amount {
            get {
                return ResourceManager.GetString("frmConnectRefuel_dvRefuelConnectInfo_amount", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_dvRefuelConnectInfo_date {
            get {
                return ResourceManager.GetString("frmConnectRefuel_dvRefuelConnectInfo_date", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_grpBRefuelInfo {
            get {
                return ResourceManager.GetString("frmConnectRefuel_grpBRefuelInfo", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_grpBRefuelInfoUser {
            get {
                return ResourceManager.GetString("frmConnectRefuel_grpBRefuelInfoUser", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_lbDate {
            get {
                return ResourceManager.GetString("frmConnectRefuel_lbDate", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_lbDevice {
            get {
                return ResourceManager.GetString("frmConnectRefuel_lbDevice", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_lbRefuel {
            get {
                return ResourceManager.GetString("frmConnectRefuel_lbRefuel", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_lbSelectRefuel {
            get {
                return ResourceManager.GetString("frmConnectRefuel_lbSelectRefuel", resourceCulture);
            }
        }
        
        internal static string frmConnectRefuel_lbSelectRefuelUser {
            get {
                return ResourceManager.GetString("frmConnectRefuel_lbSelectRefuelUser", resourceCulture);
            }
        }
        
        internal static string frmCustomText {
            get {
                return ResourceManager.GetString("frmCustomText", resourceCulture);
            }
        }
        
        internal static string frmCustomText_btnCancel {
            get {
                return ResourceManager.GetString("frmCustomText_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmCustomText_btnOK {
            get {
                return ResourceManager.GetString("frmCustomText_btnOK", resourceCulture);
            }
        }
        
        internal static string frmCustomText_lblEnterEmail {
            get {
                return ResourceManager.GetString("frmCustomText_lblEnterEmail", resourceCulture);
            }
        }
        
        internal static string frmCustomText_lblText {
            get {
                return ResourceManager.GetString("frmCustomText_lblText", resourceCulture);
            }
        }
        
        internal static string frmCustomText_msgWrongEMail {
            get {
                return ResourceManager.GetString("frmCustomText_msgWrongEMail", resourceCulture);
            }
        }
        
        internal static string frmCustomText_title_pass {
            get {
                return ResourceManager.GetString("frmCustomText_title_pass", resourceCulture);
            }
        }
        
        internal static string frmDesktop_lblFilter {
            get {
                return ResourceManager.GetString("frmDesktop_lblFilter", resourceCulture);
            }
        }
        
        internal static string frmDesktop_mnuDeleteReport {
            get {
                return ResourceManager.GetString("frmDesktop_mnuDeleteReport", resourceCulture);
            }
        }
        
        internal static string frmDesktop_mnuImportToDB {
            get {
                return ResourceManager.GetString("frmDesktop_mnuImportToDB", resourceCulture);
            }
        }
        
        internal static string frmDesktop_mnuOpenReport {
            get {
                return ResourceManager.GetString("frmDesktop_mnuOpenReport", resourceCulture);
            }
        }
        
        internal static string frmDesktop_mnuSaveReport {
            get {
                return ResourceManager.GetString("frmDesktop_mnuSaveReport", resourceCulture);
            }
        }
        
        internal static string frmDesktop_mnuXportReport {
            get {
                return ResourceManager.GetString("frmDesktop_mnuXportReport", resourceCulture);
            }
        }
        
        internal static string frmDesktop_rbViewByDevices {
            get {
                return ResourceManager.GetString("frmDesktop_rbViewByDevices", resourceCulture);
            }
        }
        
        internal static string frmDesktop_rbViewByRptTypes {
            get {
                return ResourceManager.GetString("frmDesktop_rbViewByRptTypes", resourceCulture);
            }
        }
        
        internal static string frmDesktop_trvRptStructure_RootDevices {
            get {
                return ResourceManager.GetString("frmDesktop_trvRptStructure_RootDevices", resourceCulture);
            }
        }
        
        internal static string frmDesktop_trvRptStructure_RootReports {
            get {
                return ResourceManager.GetString("frmDesktop_trvRptStructure_RootReports", resourceCulture);
            }
        }
        
        internal static string frmDirBrowser_cmdOk {
            get {
                return ResourceManager.GetString("frmDirBrowser_cmdOk", resourceCulture);
            }
        }
        
        internal static string frmDirBrowser_lblTitle {
            get {
                return ResourceManager.GetString("frmDirBrowser_lblTitle", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation {
            get {
                return ResourceManager.GetString("FrmDistanceViolation", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnCancel {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnOK {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnSetColTitle {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnSetColTitle", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnSetColTitle1 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnSetColTitle1", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnSetColTitle2 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnSetColTitle2", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_btnSetColTitle3 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_btnSetColTitle3", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_groupBox1 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_groupBox1", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_groupBox2 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_groupBox2", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblAlerts {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblAlerts", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblColName {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblColName", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblColName1 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblColName1", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblColName2 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblColName2", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblColName3 {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblColName3", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblColumns {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblColumns", resourceCulture);
            }
        }
        
        internal static string FrmDistanceViolation_lblTitle {
            get {
                return ResourceManager.GetString("FrmDistanceViolation_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG {
            get {
                return ResourceManager.GetString("frmDlgMSG", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdCancel {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdNo {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdNo", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdOK {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdOK", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdRename {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdRename", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdTryAgain {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdTryAgain", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdYes {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdYes", resourceCulture);
            }
        }
        
        internal static string frmDlgMSG_cmdYesToAll {
            get {
                return ResourceManager.GetString("frmDlgMSG_cmdYesToAll", resourceCulture);
            }
        }
        
        internal static string frmDlgMsgShowAgain {
            get {
                return ResourceManager.GetString("frmDlgMsgShowAgain", resourceCulture);
            }
        }
        
        internal static string frmDlgMsgShowAgain_cmdCancel {
            get {
                return ResourceManager.GetString("frmDlgMsgShowAgain_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmDlgMsgShowAgain_cmdOK {
            get {
                return ResourceManager.GetString("frmDlgMsgShowAgain_cmdOK", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings {
            get {
                return ResourceManager.GetString("FrmDrivingSettings", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_btnCancel {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_btnOK {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_groupBox1 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_groupBox1", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_groupBox2 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_groupBox2", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_label3 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_label3", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_radioButton1 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_radioButton1", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_radioButton2 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_radioButton2", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_radioButton3 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_radioButton3", resourceCulture);
            }
        }
        
        internal static string FrmDrivingSettings_radioButton4 {
            get {
                return ResourceManager.GetString("FrmDrivingSettings_radioButton4", resourceCulture);
            }
        }
        
        internal static string frmExport {
            get {
                return ResourceManager.GetString("frmExport", resourceCulture);
            }
        }
        
        internal static string frmExport_cmdBrowse {
            get {
                return ResourceManager.GetString("frmExport_cmdBrowse", resourceCulture);
            }
        }
        
        internal static string frmExport_cmdCancel {
            get {
                return ResourceManager.GetString("frmExport_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmExport_cmdXport {
            get {
                return ResourceManager.GetString("frmExport_cmdXport", resourceCulture);
            }
        }
        
        internal static string frmExport_GroupBox1 {
            get {
                return ResourceManager.GetString("frmExport_GroupBox1", resourceCulture);
            }
        }
        
        internal static string frmExport_GroupBox2 {
            get {
                return ResourceManager.GetString("frmExport_GroupBox2", resourceCulture);
            }
        }
        
        internal static string frmFuelAdd {
            get {
                return ResourceManager.GetString("frmFuelAdd", resourceCulture);
            }
        }
        
        internal static string frmFuelAdd_cmdCancel {
            get {
                return ResourceManager.GetString("frmFuelAdd_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmFuelAdd_cmdOK {
            get {
                return ResourceManager.GetString("frmFuelAdd_cmdOK", resourceCulture);
            }
        }
        
        internal static string frmFuelAdd_lbAddRefuel {
            get {
                return ResourceManager.GetString("frmFuelAdd_lbAddRefuel", resourceCulture);
            }
        }
        
        internal static string frmFuelAdd_lbRefuelPrice {
            get {
                return ResourceManager.GetString("frmFuelAdd_lbRefuelPrice", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_cbShowDeleted {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_cbShowDeleted", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_cmdEnterNote {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_cmdEnterNote", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_cmdRefreshGridData {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_cmdRefreshGridData", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_GroupBox5 {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_GroupBox5", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_gvRefuels_DeviceID {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_gvRefuels_DeviceID", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_lblDevices {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_lblDevices", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_lblReports {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_lblReports", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_lblSelectedReports {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_lblSelectedReports", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_lblTitle1 {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_lblTitle1", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_lblTitle2 {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_lblTitle2", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_mnuGridAdd {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_mnuGridAdd", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_mnuGridConnect {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_mnuGridConnect", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_mnuGridDelete {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_mnuGridDelete", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_mnuGridUse {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_mnuGridUse", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_rbFile {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_rbFile", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_rbFilePerDevice {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_rbFilePerDevice", resourceCulture);
            }
        }
        
        internal static string frmFuelReportWizard_trvDevices_RootDevices {
            get {
                return ResourceManager.GetString("frmFuelReportWizard_trvDevices_RootDevices", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage_btnCancel {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage_btnOK {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage_labelMeters {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage_labelMeters", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage_labelOnlyWorkdays {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage_labelOnlyWorkdays", resourceCulture);
            }
        }
        
        internal static string FrmGeneralCarUsage_labelText {
            get {
                return ResourceManager.GetString("FrmGeneralCarUsage_labelText", resourceCulture);
            }
        }
        
        internal static string FrmGeneralSummaryCoursesPerLine {
            get {
                return ResourceManager.GetString("FrmGeneralSummaryCoursesPerLine", resourceCulture);
            }
        }
        
        internal static string frmMain_AutomobileGetheringToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_AutomobileGetheringToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_DeleteToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_DeleteToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_ExportToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_ExportToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_helpToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_helpToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuAboutSys {
            get {
                return ResourceManager.GetString("frmMain_mnuAboutSys", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuAddLogo {
            get {
                return ResourceManager.GetString("frmMain_mnuAddLogo", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuGardatix {
            get {
                return ResourceManager.GetString("frmMain_mnuGardatix", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuAgrarian {
            get {
                return ResourceManager.GetString("frmMain_mnuAgrarian", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuAutoGeneration {
            get {
                return ResourceManager.GetString("frmMain_mnuAutoGeneration", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuAutoparkReport {
            get {
                return ResourceManager.GetString("frmMain_mnuAutoparkReport", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuClose {
            get {
                return ResourceManager.GetString("frmMain_mnuClose", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCloseSys {
            get {
                return ResourceManager.GetString("frmMain_mnuCloseSys", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCombinedAlerts {
            get {
                return ResourceManager.GetString("frmMain_mnuCombinedAlerts", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCommonReports {
            get {
                return ResourceManager.GetString("frmMain_mnuCommonReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCommonSettings {
            get {
                return ResourceManager.GetString("frmMain_mnuCommonSettings", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCompareFuelReport {
            get {
                return ResourceManager.GetString("frmMain_mnuCompareFuelReport", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuConnectReports {
            get {
                return ResourceManager.GetString("frmMain_mnuConnectReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuCurrentMoment {
            get {
                return ResourceManager.GetString("frmMain_mnuCurrentMoment", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuDayPart {
            get {
                return ResourceManager.GetString("frmMain_mnuDayPart", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuDigitalDetectors {
            get {
                return ResourceManager.GetString("frmMain_mnuDigitalDetectors", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuDustbinReports {
            get {
                return ResourceManager.GetString("frmMain_mnuDustbinReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuExit {
            get {
                return ResourceManager.GetString("frmMain_mnuExit", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuFile {
            get {
                return ResourceManager.GetString("frmMain_mnuFile", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuFuelExpense {
            get {
                return ResourceManager.GetString("frmMain_mnuFuelExpense", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuFuelReport {
            get {
                return ResourceManager.GetString("frmMain_mnuFuelReport", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuFuels {
            get {
                return ResourceManager.GetString("frmMain_mnuFuels", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuGeneralReports {
            get {
                return ResourceManager.GetString("frmMain_mnuGeneralReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuGraphicalReports {
            get {
                return ResourceManager.GetString("frmMain_mnuGraphicalReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuHelp {
            get {
                return ResourceManager.GetString("frmMain_mnuHelp", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuHelpAbout {
            get {
                return ResourceManager.GetString("frmMain_mnuHelpAbout", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuLanguages {
            get {
                return ResourceManager.GetString("frmMain_mnuLanguages", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuMaximize {
            get {
                return ResourceManager.GetString("frmMain_mnuMaximize", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuMinimize {
            get {
                return ResourceManager.GetString("frmMain_mnuMinimize", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuMove {
            get {
                return ResourceManager.GetString("frmMain_mnuMove", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuRegional {
            get {
                return ResourceManager.GetString("frmMain_mnuRegional", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuRegionReport {
            get {
                return ResourceManager.GetString("frmMain_mnuRegionReport", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuReports {
            get {
                return ResourceManager.GetString("frmMain_mnuReports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuRestore {
            get {
                return ResourceManager.GetString("frmMain_mnuRestore", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuRoutes2Reports {
            get {
                return ResourceManager.GetString("frmMain_mnuRoutes2Reports", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuRptInstaller {
            get {
                return ResourceManager.GetString("frmMain_mnuRptInstaller", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuSaveAll {
            get {
                return ResourceManager.GetString("frmMain_mnuSaveAll", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuSettings {
            get {
                return ResourceManager.GetString("frmMain_mnuSettings", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuSize {
            get {
                return ResourceManager.GetString("frmMain_mnuSize", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuSubsidiesAndCompensations {
            get {
                return ResourceManager.GetString("frmMain_mnuSubsidiesAndCompensations", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuTanks {
            get {
                return ResourceManager.GetString("frmMain_mnuTanks", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuTools {
            get {
                return ResourceManager.GetString("frmMain_mnuTools", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuTravelPasses {
            get {
                return ResourceManager.GetString("frmMain_mnuTravelPasses", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuVisibleRpt {
            get {
                return ResourceManager.GetString("frmMain_mnuVisibleRpt", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuWindows {
            get {
                return ResourceManager.GetString("frmMain_mnuWindows", resourceCulture);
            }
        }
        
        internal static string frmMain_mnuWindows_MoreWindows {
            get {
                return ResourceManager.GetString("frmMain_mnuWindows_MoreWindows", resourceCulture);
            }
        }
        
        internal static string frmMain_publicTransportToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_publicTransportToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMain_View_ToolStripMenuItem {
            get {
                return ResourceManager.GetString("frmMain_View_ToolStripMenuItem", resourceCulture);
            }
        }
        
        internal static string frmMoreWindows {
            get {
                return ResourceManager.GetString("frmMoreWindows", resourceCulture);
            }
        }
        
        internal static string frmMoreWindows_cmdCancel {
            get {
                return ResourceManager.GetString("frmMoreWindows_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmMoreWindows_cmdOK {
            get {
                return ResourceManager.GetString("frmMoreWindows_cmdOK", resourceCulture);
            }
        }
        
        internal static string frmProgress_loadingTextCreate {
            get {
                return ResourceManager.GetString("frmProgress_loadingTextCreate", resourceCulture);
            }
        }
        
        internal static string frmProgress_loadingTextCreate_allDev {
            get {
                return ResourceManager.GetString("frmProgress_loadingTextCreate_allDev", resourceCulture);
            }
        }
        
        internal static string frmProgress_loadingTextLoadFuels {
            get {
                return ResourceManager.GetString("frmProgress_loadingTextLoadFuels", resourceCulture);
            }
        }
        
        internal static string FrmRating {
            get {
                return ResourceManager.GetString("FrmRating", resourceCulture);
            }
        }
        
        internal static string FrmRating_btnOK {
            get {
                return ResourceManager.GetString("FrmRating_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmRating_checkAll {
            get {
                return ResourceManager.GetString("FrmRating_checkAll", resourceCulture);
            }
        }
        
        internal static string FrmRating_cmdCancel {
            get {
                return ResourceManager.GetString("FrmRating_cmdCancel", resourceCulture);
            }
        }
        
        internal static string FrmRating_lblDevices {
            get {
                return ResourceManager.GetString("FrmRating_lblDevices", resourceCulture);
            }
        }
        
        internal static string FrmRating_lblTitle {
            get {
                return ResourceManager.GetString("FrmRating_lblTitle", resourceCulture);
            }
        }
        
        internal static string FrmRefuelDetected {
            get {
                return ResourceManager.GetString("FrmRefuelDetected", resourceCulture);
            }
        }
        
        internal static string FrmRefuelDetected_btnCancel {
            get {
                return ResourceManager.GetString("FrmRefuelDetected_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmRefuelDetected_checkBoxShowInvalid {
            get {
                return ResourceManager.GetString("FrmRefuelDetected_checkBoxShowInvalid", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_GroupBox4 {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_GroupBox4", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_GroupBox5 {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_GroupBox5", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_lblDevices {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_lblDevices", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_lblReports {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_lblReports", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_lblSelectedReports {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_lblSelectedReports", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_lblTitle1 {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_lblTitle1", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbDaily {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbDaily", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbFile {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbFile", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbFilePerDevice {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbFilePerDevice", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbMonthly {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbMonthly", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbNoPeriod {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbNoPeriod", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_rbWeekly {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_rbWeekly", resourceCulture);
            }
        }
        
        internal static string frmRegionReportWizard_trvDevices_RootDevices {
            get {
                return ResourceManager.GetString("frmRegionReportWizard_trvDevices_RootDevices", resourceCulture);
            }
        }
        
        internal static string frmRenameReport {
            get {
                return ResourceManager.GetString("frmRenameReport", resourceCulture);
            }
        }
        
        internal static string frmRenameReport_cmdCancel {
            get {
                return ResourceManager.GetString("frmRenameReport_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmRenameReport_lblExtension {
            get {
                return ResourceManager.GetString("frmRenameReport_lblExtension", resourceCulture);
            }
        }
        
        internal static string frmRenameReport_lblFileName {
            get {
                return ResourceManager.GetString("frmRenameReport_lblFileName", resourceCulture);
            }
        }
        
        internal static string frmRenameReport_msgInvalidNameWarning {
            get {
                return ResourceManager.GetString("frmRenameReport_msgInvalidNameWarning", resourceCulture);
            }
        }
        
        internal static string frmRenameReport_msgSameNameWarning {
            get {
                return ResourceManager.GetString("frmRenameReport_msgSameNameWarning", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller {
            get {
                return ResourceManager.GetString("frmReportInstaller", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller_btnPrefs {
            get {
                return ResourceManager.GetString("frmReportInstaller_btnPrefs", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller_cmdExit {
            get {
                return ResourceManager.GetString("frmReportInstaller_cmdExit", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller_cmdInstall {
            get {
                return ResourceManager.GetString("frmReportInstaller_cmdInstall", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller_cmdUninstall {
            get {
                return ResourceManager.GetString("frmReportInstaller_cmdUninstall", resourceCulture);
            }
        }
        
        internal static string frmReportInstaller_lblReports {
            get {
                return ResourceManager.GetString("frmReportInstaller_lblReports", resourceCulture);
            }
        }
        
        internal static string frmReportSettings {
            get {
                return ResourceManager.GetString("frmReportSettings", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_btnAdd {
            get {
                return ResourceManager.GetString("frmReportSettings_btnAdd", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_btnCancel {
            get {
                return ResourceManager.GetString("frmReportSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_btnDelete {
            get {
                return ResourceManager.GetString("frmReportSettings_btnDelete", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_btnEdit {
            get {
                return ResourceManager.GetString("frmReportSettings_btnEdit", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_btnOK {
            get {
                return ResourceManager.GetString("frmReportSettings_btnOK", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_checkSpecial {
            get {
                return ResourceManager.GetString("frmReportSettings_checkSpecial", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_clmName {
            get {
                return ResourceManager.GetString("frmReportSettings_clmName", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_clmRoutes {
            get {
                return ResourceManager.GetString("frmReportSettings_clmRoutes", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_lblConnectedRoutes {
            get {
                return ResourceManager.GetString("frmReportSettings_lblConnectedRoutes", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_lblDifference {
            get {
                return ResourceManager.GetString("frmReportSettings_lblDifference", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_lblKilometers {
            get {
                return ResourceManager.GetString("frmReportSettings_lblKilometers", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_lblLines {
            get {
                return ResourceManager.GetString("frmReportSettings_lblLines", resourceCulture);
            }
        }
        
        internal static string frmReportSettings_lblNotConnectedRoutes {
            get {
                return ResourceManager.GetString("frmReportSettings_lblNotConnectedRoutes", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_GroupBox4 {
            get {
                return ResourceManager.GetString("frmReportWizard_GroupBox4", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_GroupBox5 {
            get {
                return ResourceManager.GetString("frmReportWizard_GroupBox5", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_lblDevices {
            get {
                return ResourceManager.GetString("frmReportWizard_lblDevices", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_lblReports {
            get {
                return ResourceManager.GetString("frmReportWizard_lblReports", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_lblSelectedReports {
            get {
                return ResourceManager.GetString("frmReportWizard_lblSelectedReports", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_lblTitle1 {
            get {
                return ResourceManager.GetString("frmReportWizard_lblTitle1", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbDaily {
            get {
                return ResourceManager.GetString("frmReportWizard_rbDaily", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbFile {
            get {
                return ResourceManager.GetString("frmReportWizard_rbFile", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbFilePerDevice {
            get {
                return ResourceManager.GetString("frmReportWizard_rbFilePerDevice", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbMonthly {
            get {
                return ResourceManager.GetString("frmReportWizard_rbMonthly", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbNoPeriod {
            get {
                return ResourceManager.GetString("frmReportWizard_rbNoPeriod", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_rbWeekly {
            get {
                return ResourceManager.GetString("frmReportWizard_rbWeekly", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_trvDevices_RootDevices {
            get {
                return ResourceManager.GetString("frmReportWizard_trvDevices_RootDevices", resourceCulture);
            }
        }
        
        internal static string frmReportWizard_trvDevices_RootDevices1 {
            get {
                return ResourceManager.GetString("frmReportWizard_trvDevices_RootDevices1", resourceCulture);
            }
        }
        
        internal static string frmResolveConflictRefuel {
            get {
                return ResourceManager.GetString("frmResolveConflictRefuel", resourceCulture);
            }
        }
        
        internal static string frmResolveConflictRefuel_btnCancel {
            get {
                return ResourceManager.GetString("frmResolveConflictRefuel_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmResolveConflictRefuel_btnResolve {
            get {
                return ResourceManager.GetString("frmResolveConflictRefuel_btnResolve", resourceCulture);
            }
        }
        
        internal static string frmResolveConflictRefuel_btnTryAgain {
            get {
                return ResourceManager.GetString("frmResolveConflictRefuel_btnTryAgain", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle {
            get {
                return ResourceManager.GetString("frmSetColTitle", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle_btnCancel {
            get {
                return ResourceManager.GetString("frmSetColTitle_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle_lblTitle {
            get {
                return ResourceManager.GetString("frmSetColTitle_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle2 {
            get {
                return ResourceManager.GetString("frmSetColTitle2", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle2_btnCancel {
            get {
                return ResourceManager.GetString("frmSetColTitle2_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle2_lblTitle {
            get {
                return ResourceManager.GetString("frmSetColTitle2_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle3 {
            get {
                return ResourceManager.GetString("frmSetColTitle3", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle3_btnCancel {
            get {
                return ResourceManager.GetString("frmSetColTitle3_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetColTitle3_lblTitle {
            get {
                return ResourceManager.GetString("frmSetColTitle3_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSettings {
            get {
                return ResourceManager.GetString("frmSettings", resourceCulture);
            }
        }
        
        internal static string frmSettings_btnCancel {
            get {
                return ResourceManager.GetString("frmSettings_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSettings_cbOutsideWorkTime {
            get {
                return ResourceManager.GetString("frmSettings_cbOutsideWorkTime", resourceCulture);
            }
        }
        
        internal static string frmSettings_cbWorkTime {
            get {
                return ResourceManager.GetString("frmSettings_cbWorkTime", resourceCulture);
            }
        }
        
        internal static string frmSettings_lblIncludeDataFor {
            get {
                return ResourceManager.GetString("frmSettings_lblIncludeDataFor", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle_btnCancel {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle_lblTitle {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle2 {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle2", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle2_btnCancel {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle2_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle2_lblTitle {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle2_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle3 {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle3", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle3_btnCancel {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle3_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSetViolationColTitle3_lblTitle {
            get {
                return ResourceManager.GetString("frmSetViolationColTitle3_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmSignatures {
            get {
                return ResourceManager.GetString("frmSignatures", resourceCulture);
            }
        }
        
        internal static string frmSignatures_btnCancel {
            get {
                return ResourceManager.GetString("frmSignatures_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmSignatures_btnOK {
            get {
                return ResourceManager.GetString("frmSignatures_btnOK", resourceCulture);
            }
        }
        
        internal static string frmSignatures_labelName {
            get {
                return ResourceManager.GetString("frmSignatures_labelName", resourceCulture);
            }
        }
        
        internal static string frmSignatures_labelPosition {
            get {
                return ResourceManager.GetString("frmSignatures_labelPosition", resourceCulture);
            }
        }
        
        internal static string frmSignatures_labelReports {
            get {
                return ResourceManager.GetString("frmSignatures_labelReports", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_cbOver {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_cbOver", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_cbQuantityOver {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_cbQuantityOver", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_cbQuantityUnder {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_cbQuantityUnder", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_cbUnder {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_cbUnder", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_gbSettings {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_gbSettings", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lbDuration {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lbDuration", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblColumns {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblColumns", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblOverMin {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblOverMin", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblOverSec {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblOverSec", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblQuantity {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblQuantity", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblQuantityOverLitters {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblQuantityOverLitters", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblQuantityUnderLitters {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblQuantityUnderLitters", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblTitle {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblTitle", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblType {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblType", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lblUnderSec {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lblUnderSec", resourceCulture);
            }
        }
        
        internal static string frmTankLoadUnloadRpt_lbUnderMins {
            get {
                return ResourceManager.GetString("frmTankLoadUnloadRpt_lbUnderMins", resourceCulture);
            }
        }
        
        internal static string frmTask_btnAdd {
            get {
                return ResourceManager.GetString("frmTask_btnAdd", resourceCulture);
            }
        }
        
        internal static string frmTask_btnClose {
            get {
                return ResourceManager.GetString("frmTask_btnClose", resourceCulture);
            }
        }
        
        internal static string frmTask_btnDelete {
            get {
                return ResourceManager.GetString("frmTask_btnDelete", resourceCulture);
            }
        }
        
        internal static string frmTask_btnEdit {
            get {
                return ResourceManager.GetString("frmTask_btnEdit", resourceCulture);
            }
        }
        
        internal static string frmTasks {
            get {
                return ResourceManager.GetString("frmTasks", resourceCulture);
            }
        }
        
        internal static string frmTasks_btnAdd {
            get {
                return ResourceManager.GetString("frmTasks_btnAdd", resourceCulture);
            }
        }
        
        internal static string frmTasks_btnClose {
            get {
                return ResourceManager.GetString("frmTasks_btnClose", resourceCulture);
            }
        }
        
        internal static string frmTasks_btnDelete {
            get {
                return ResourceManager.GetString("frmTasks_btnDelete", resourceCulture);
            }
        }
        
        internal static string frmTasks_btnEdit {
            get {
                return ResourceManager.GetString("frmTasks_btnEdit", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmLastGenerate {
            get {
                return ResourceManager.GetString("frmTasks_clmLastGenerate", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmName {
            get {
                return ResourceManager.GetString("frmTasks_clmName", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmPeriod {
            get {
                return ResourceManager.GetString("frmTasks_clmPeriod", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmPeriodType {
            get {
                return ResourceManager.GetString("frmTasks_clmPeriodType", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmReports {
            get {
                return ResourceManager.GetString("frmTasks_clmReports", resourceCulture);
            }
        }
        
        internal static string frmTasks_clmStartTime {
            get {
                return ResourceManager.GetString("frmTasks_clmStartTime", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_btnBack {
            get {
                return ResourceManager.GetString("frmTaskWizard_btnBack", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_btnCancel {
            get {
                return ResourceManager.GetString("frmTaskWizard_btnCancel", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_btnNext {
            get {
                return ResourceManager.GetString("frmTaskWizard_btnNext", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_groupBoxRptSettings {
            get {
                return ResourceManager.GetString("frmTaskWizard_groupBoxRptSettings", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_groupCommon {
            get {
                return ResourceManager.GetString("frmTaskWizard_groupCommon", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_groupGenerationSettings {
            get {
                return ResourceManager.GetString("frmTaskWizard_groupGenerationSettings", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_groupReportsParams {
            get {
                return ResourceManager.GetString("frmTaskWizard_groupReportsParams", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_groupRptGenerationSettings {
            get {
                return ResourceManager.GetString("frmTaskWizard_groupRptGenerationSettings", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblAlerts {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblAlerts", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblBegin {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblBegin", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblChooseLines {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblChooseLines", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblDate {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblDate", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblDaysCount {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblDaysCount", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblDelay {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblDelay", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblDevices {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblDevices", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblEnd {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblEnd", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblEnterInfo {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblEnterInfo", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblExport {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblExport", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblGenerationDate {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblGenerationDate", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblGenerationHour {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblGenerationHour", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblGenerationSettings {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblGenerationSettings", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblGenerationSettingsChoose {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblGenerationSettingsChoose", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblLanguage {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblLanguage", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblLines {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblLines", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblMinAutos {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblMinAutos", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblMinRadius {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblMinRadius", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblMinStop {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblMinStop", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblOwner {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblOwner", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblPeriod {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblPeriod", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblRegions {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblRegions", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblReportFormat {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblReportFormat", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblReports {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblReports", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblReportsInfo {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblReportsInfo", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblReportsType {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblReportsType", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblResplit {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblResplit", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblResplit1 {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblResplit1", resourceCulture);
            }
        }
        
        internal static string frmTaskWizard_lblTaskName {
            get {
                return ResourceManager.GetString("frmTaskWizard_lblTaskName", resourceCulture);
            }
        }
        
        internal static string FrmTransportAddSanction {
            get {
                return ResourceManager.GetString("FrmTransportAddSanction", resourceCulture);
            }
        }
        
        internal static string FrmTransportCompensations {
            get {
                return ResourceManager.GetString("FrmTransportCompensations", resourceCulture);
            }
        }
        
        internal static string FrmTransportRealSubsidies {
            get {
                return ResourceManager.GetString("FrmTransportRealSubsidies", resourceCulture);
            }
        }
        
        internal static string FrmTransportRealSubsidies_clnInterval {
            get {
                return ResourceManager.GetString("FrmTransportRealSubsidies_clnInterval", resourceCulture);
            }
        }
        
        internal static string FrmTransportRealSubsidies_clnSanction {
            get {
                return ResourceManager.GetString("FrmTransportRealSubsidies_clnSanction", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1 {
            get {
                return ResourceManager.GetString("FrmTravelPass1", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_btnCancel {
            get {
                return ResourceManager.GetString("FrmTravelPass1_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbDetailedManeuvres {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbDetailedManeuvres", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbDevicePerReport {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbDevicePerReport", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbInWorkTime {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbInWorkTime", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbOutsideWorkTime {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbOutsideWorkTime", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbShowHeader {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbShowHeader", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_cbSimplifiedFormat {
            get {
                return ResourceManager.GetString("FrmTravelPass1_cbSimplifiedFormat", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_groupBoxCommonSettings {
            get {
                return ResourceManager.GetString("FrmTravelPass1_groupBoxCommonSettings", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_groupBoxIdentificationNumber {
            get {
                return ResourceManager.GetString("FrmTravelPass1_groupBoxIdentificationNumber", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_groupBoxWorkTime {
            get {
                return ResourceManager.GetString("FrmTravelPass1_groupBoxWorkTime", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_labelSeconds {
            get {
                return ResourceManager.GetString("FrmTravelPass1_labelSeconds", resourceCulture);
            }
        }
        
        internal static string FrmTravelPass1_labelStayOver {
            get {
                return ResourceManager.GetString("FrmTravelPass1_labelStayOver", resourceCulture);
            }
        }
        
        internal static string FrmTravelPassDriverCheck_checkRunType {
            get {
                return ResourceManager.GetString("FrmTravelPassDriverCheck_checkRunType", resourceCulture);
            }
        }
        
        internal static string FrmViolation {
            get {
                return ResourceManager.GetString("FrmViolation", resourceCulture);
            }
        }
        
        internal static string FrmViolation_btnCancel {
            get {
                return ResourceManager.GetString("FrmViolation_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmViolation_btnOK {
            get {
                return ResourceManager.GetString("FrmViolation_btnOK", resourceCulture);
            }
        }
        
        internal static string FrmViolation_btnSetColTitle1 {
            get {
                return ResourceManager.GetString("FrmViolation_btnSetColTitle1", resourceCulture);
            }
        }
        
        internal static string FrmViolation_btnSetColTitle2 {
            get {
                return ResourceManager.GetString("FrmViolation_btnSetColTitle2", resourceCulture);
            }
        }
        
        internal static string FrmViolation_btnSetColTitle3 {
            get {
                return ResourceManager.GetString("FrmViolation_btnSetColTitle3", resourceCulture);
            }
        }
        
        internal static string FrmViolation_groupAlarm {
            get {
                return ResourceManager.GetString("FrmViolation_groupAlarm", resourceCulture);
            }
        }
        
        internal static string FrmViolation_groupColumn {
            get {
                return ResourceManager.GetString("FrmViolation_groupColumn", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblAlerts {
            get {
                return ResourceManager.GetString("FrmViolation_lblAlerts", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblColName1 {
            get {
                return ResourceManager.GetString("FrmViolation_lblColName1", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblColName2 {
            get {
                return ResourceManager.GetString("FrmViolation_lblColName2", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblColName3 {
            get {
                return ResourceManager.GetString("FrmViolation_lblColName3", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblColumns {
            get {
                return ResourceManager.GetString("FrmViolation_lblColumns", resourceCulture);
            }
        }
        
        internal static string FrmViolation_lblTitle {
            get {
                return ResourceManager.GetString("FrmViolation_lblTitle", resourceCulture);
            }
        }
        
        internal static string FrmNorvivioSap_btnCancel {
            get {
                return ResourceManager.GetString("FrmNorvivioSap_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmNorvivioSap_label1 {
            get {
                return ResourceManager.GetString("FrmNorvivioSap_label1", resourceCulture);
            }
        }
        
        internal static string frmWeekendTax {
            get {
                return ResourceManager.GetString("frmWeekendTax", resourceCulture);
            }
        }
        
        internal static string frmWizard_btnAdditionalWork {
            get {
                return ResourceManager.GetString("frmWizard_btnAdditionalWork", resourceCulture);
            }
        }
        
        internal static string frmWizard_btnDrawInTracker {
            get {
                return ResourceManager.GetString("frmWizard_btnDrawInTracker", resourceCulture);
            }
        }
        
        internal static string frmWizard_btnSaveInFile {
            get {
                return ResourceManager.GetString("frmWizard_btnSaveInFile", resourceCulture);
            }
        }
        
        internal static string frmWizard_btnValidNotValid {
            get {
                return ResourceManager.GetString("frmWizard_btnValidNotValid", resourceCulture);
            }
        }
        
        internal static string frmWizard_buttonFind {
            get {
                return ResourceManager.GetString("frmWizard_buttonFind", resourceCulture);
            }
        }
        
        internal static string frmWizard_cbEnableAuto {
            get {
                return ResourceManager.GetString("frmWizard_cbEnableAuto", resourceCulture);
            }
        }
        
        internal static string frmWizard_cbFakeConnect {
            get {
                return ResourceManager.GetString("frmWizard_cbFakeConnect", resourceCulture);
            }
        }
        
        internal static string frmWizard_cbShowDeleted {
            get {
                return ResourceManager.GetString("frmWizard_cbShowDeleted", resourceCulture);
            }
        }
        
        internal static string frmWizard_checkBoxAllDustbins {
            get {
                return ResourceManager.GetString("frmWizard_checkBoxAllDustbins", resourceCulture);
            }
        }
        
        internal static string frmWizard_ChooseOneFuelDrain {
            get {
                return ResourceManager.GetString("frmWizard_ChooseOneFuelDrain", resourceCulture);
            }
        }
        
        internal static string frmWizard_ChooseOneRefuel {
            get {
                return ResourceManager.GetString("frmWizard_ChooseOneRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_ChooseUserRefuel {
            get {
                return ResourceManager.GetString("frmWizard_ChooseUserRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_clmAllDustbins {
            get {
                return ResourceManager.GetString("frmWizard_clmAllDustbins", resourceCulture);
            }
        }
        
        internal static string frmWizard_clmSelectedDustbins {
            get {
                return ResourceManager.GetString("frmWizard_clmSelectedDustbins", resourceCulture);
            }
        }
        
        internal static string frmWizard_cmdCancel {
            get {
                return ResourceManager.GetString("frmWizard_cmdCancel", resourceCulture);
            }
        }
        
        internal static string frmWizard_cmdNext {
            get {
                return ResourceManager.GetString("frmWizard_cmdNext", resourceCulture);
            }
        }
        
        internal static string frmWizard_cmdPrevious {
            get {
                return ResourceManager.GetString("frmWizard_cmdPrevious", resourceCulture);
            }
        }
        
        internal static string frmWizard_cmdRefreshGridData {
            get {
                return ResourceManager.GetString("frmWizard_cmdRefreshGridData", resourceCulture);
            }
        }
        
        internal static string frmWizard_colDevice {
            get {
                return ResourceManager.GetString("frmWizard_colDevice", resourceCulture);
            }
        }
        
        internal static string frmWizard_colInventar {
            get {
                return ResourceManager.GetString("frmWizard_colInventar", resourceCulture);
            }
        }
        
        internal static string frmWizard_colUse {
            get {
                return ResourceManager.GetString("frmWizard_colUse", resourceCulture);
            }
        }
        
        internal static string frmWizard_FailedNoteSave {
            get {
                return ResourceManager.GetString("frmWizard_FailedNoteSave", resourceCulture);
            }
        }
        
        internal static string frmWizard_GroupBox4 {
            get {
                return ResourceManager.GetString("frmWizard_GroupBox4", resourceCulture);
            }
        }
        
        internal static string frmWizard_GroupBox5 {
            get {
                return ResourceManager.GetString("frmWizard_GroupBox5", resourceCulture);
            }
        }
        
        internal static string frmWizard_GroupBox7 {
            get {
                return ResourceManager.GetString("frmWizard_GroupBox7", resourceCulture);
            }
        }
        
        internal static string frmWizard_groupBoxContainerFilter {
            get {
                return ResourceManager.GetString("frmWizard_groupBoxContainerFilter", resourceCulture);
            }
        }
        
        internal static string frmWizard_groupVehicleConcentration {
            get {
                return ResourceManager.GetString("frmWizard_groupVehicleConcentration", resourceCulture);
            }
        }
        
        internal static string frmWizard_gvRefuels_DeviceID {
            get {
                return ResourceManager.GetString("frmWizard_gvRefuels_DeviceID", resourceCulture);
            }
        }
        
        internal static string frmWizard_gvRefuels_RefuelConnectionStatus {
            get {
                return ResourceManager.GetString("frmWizard_gvRefuels_RefuelConnectionStatus", resourceCulture);
            }
        }
        
        internal static string frmWizard_gvRefuels_RefuelDate {
            get {
                return ResourceManager.GetString("frmWizard_gvRefuels_RefuelDate", resourceCulture);
            }
        }
        
        internal static string frmWizard_gvRefuels_SystemRefuel {
            get {
                return ResourceManager.GetString("frmWizard_gvRefuels_SystemRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_gvRefuels_UserRefuel {
            get {
                return ResourceManager.GetString("frmWizard_gvRefuels_UserRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrArea {
            get {
                return ResourceManager.GetString("frmWizard_hdrArea", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrConnect {
            get {
                return ResourceManager.GetString("frmWizard_hdrConnect", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrDate {
            get {
                return ResourceManager.GetString("frmWizard_hdrDate", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrDate2 {
            get {
                return ResourceManager.GetString("frmWizard_hdrDate2", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrDevice {
            get {
                return ResourceManager.GetString("frmWizard_hdrDevice", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrDrivers {
            get {
                return ResourceManager.GetString("frmWizard_hdrDrivers", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrDuration {
            get {
                return ResourceManager.GetString("frmWizard_hdrDuration", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrExtraWork {
            get {
                return ResourceManager.GetString("frmWizard_hdrExtraWork", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrInventar {
            get {
                return ResourceManager.GetString("frmWizard_hdrInventar", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrLineDelta {
            get {
                return ResourceManager.GetString("frmWizard_hdrLineDelta", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrLiters {
            get {
                return ResourceManager.GetString("frmWizard_hdrLiters", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrNote {
            get {
                return ResourceManager.GetString("frmWizard_hdrNote", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrNote2 {
            get {
                return ResourceManager.GetString("frmWizard_hdrNote2", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrNumGardatixLines {
            get {
                return ResourceManager.GetString("frmWizard_hdrNumGardatixLines", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrRegion {
            get {
                return ResourceManager.GetString("frmWizard_hdrRegion", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrSystemRefuel {
            get {
                return ResourceManager.GetString("frmWizard_hdrSystemRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrTimeBegin {
            get {
                return ResourceManager.GetString("frmWizard_hdrTimeBegin", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrTimeEnd {
            get {
                return ResourceManager.GetString("frmWizard_hdrTimeEnd", resourceCulture);
            }
        }
        
        internal static string frmWizard_hdrUserRefuel {
            get {
                return ResourceManager.GetString("frmWizard_hdrUserRefuel", resourceCulture);
            }
        }
        
        internal static string frmWizard_labelCalibrationInfo {
            get {
                return ResourceManager.GetString("frmWizard_labelCalibrationInfo", resourceCulture);
            }
        }
        
        internal static string frmWizard_labelFindDevice {
            get {
                return ResourceManager.GetString("frmWizard_labelFindDevice", resourceCulture);
            }
        }
        
        internal static string frmWizard_labelFindRegion {
            get {
                return ResourceManager.GetString("frmWizard_labelFindRegion", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblAlerts_All {
            get {
                return ResourceManager.GetString("frmWizard_lblAlerts_All", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblAlerts_Selected {
            get {
                return ResourceManager.GetString("frmWizard_lblAlerts_Selected", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblAllTanks {
            get {
                return ResourceManager.GetString("frmWizard_lblAllTanks", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblArea {
            get {
                return ResourceManager.GetString("frmWizard_lblArea", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblChooseLines {
            get {
                return ResourceManager.GetString("frmWizard_lblChooseLines", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblDevices {
            get {
                return ResourceManager.GetString("frmWizard_lblDevices", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblDrain {
            get {
                return ResourceManager.GetString("frmWizard_lblDrain", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblDustbinOwner {
            get {
                return ResourceManager.GetString("frmWizard_lblDustbinOwner", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblFrom {
            get {
                return ResourceManager.GetString("frmWizard_lblFrom", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblKind {
            get {
                return ResourceManager.GetString("frmWizard_lblKind", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblLines {
            get {
                return ResourceManager.GetString("frmWizard_lblLines", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMessage {
            get {
                return ResourceManager.GetString("frmWizard_lblMessage", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMeters {
            get {
                return ResourceManager.GetString("frmWizard_lblMeters", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMinConcentrateVehicle {
            get {
                return ResourceManager.GetString("frmWizard_lblMinConcentrateVehicle", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMinRadius {
            get {
                return ResourceManager.GetString("frmWizard_lblMinRadius", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMinStop {
            get {
                return ResourceManager.GetString("frmWizard_lblMinStop", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblMinutes {
            get {
                return ResourceManager.GetString("frmWizard_lblMinutes", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblOwner {
            get {
                return ResourceManager.GetString("frmWizard_lblOwner", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblRegions {
            get {
                return ResourceManager.GetString("frmWizard_lblRegions", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblReports {
            get {
                return ResourceManager.GetString("frmWizard_lblReports", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblSaveDir {
            get {
                return ResourceManager.GetString("frmWizard_lblSaveDir", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblSaveType {
            get {
                return ResourceManager.GetString("frmWizard_lblSaveType", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblSelectedReports {
            get {
                return ResourceManager.GetString("frmWizard_lblSelectedReports", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblSelectedTanks {
            get {
                return ResourceManager.GetString("frmWizard_lblSelectedTanks", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblStatus {
            get {
                return ResourceManager.GetString("frmWizard_lblStatus", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblTitle1 {
            get {
                return ResourceManager.GetString("frmWizard_lblTitle1", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblTitle2 {
            get {
                return ResourceManager.GetString("frmWizard_lblTitle2", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblTitleAlerts {
            get {
                return ResourceManager.GetString("frmWizard_lblTitleAlerts", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblTitleTanks {
            get {
                return ResourceManager.GetString("frmWizard_lblTitleTanks", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblTo {
            get {
                return ResourceManager.GetString("frmWizard_lblTo", resourceCulture);
            }
        }
        
        internal static string frmWizard_lblUser {
            get {
                return ResourceManager.GetString("frmWizard_lblUser", resourceCulture);
            }
        }
        
        internal static string frmWizard_mnuGridAdd {
            get {
                return ResourceManager.GetString("frmWizard_mnuGridAdd", resourceCulture);
            }
        }
        
        internal static string frmWizard_mnuGridConnect {
            get {
                return ResourceManager.GetString("frmWizard_mnuGridConnect", resourceCulture);
            }
        }
        
        internal static string frmWizard_mnuGridDelete {
            get {
                return ResourceManager.GetString("frmWizard_mnuGridDelete", resourceCulture);
            }
        }
        
        internal static string frmWizard_Note {
            get {
                return ResourceManager.GetString("frmWizard_Note", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbDaily {
            get {
                return ResourceManager.GetString("frmWizard_rbDaily", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbFile {
            get {
                return ResourceManager.GetString("frmWizard_rbFile", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbFilePerDevice {
            get {
                return ResourceManager.GetString("frmWizard_rbFilePerDevice", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbMonthly {
            get {
                return ResourceManager.GetString("frmWizard_rbMonthly", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbNoPeriod {
            get {
                return ResourceManager.GetString("frmWizard_rbNoPeriod", resourceCulture);
            }
        }
        
        internal static string frmWizard_rbWeekly {
            get {
                return ResourceManager.GetString("frmWizard_rbWeekly", resourceCulture);
            }
        }
        
        internal static string frmWizard_strFakeConnect_Msg {
            get {
                return ResourceManager.GetString("frmWizard_strFakeConnect_Msg", resourceCulture);
            }
        }
        
        internal static string frmWizard_strOutOfMemory_Msg {
            get {
                return ResourceManager.GetString("frmWizard_strOutOfMemory_Msg", resourceCulture);
            }
        }
        
        internal static string frmWizard_trvDevices_RootDevices {
            get {
                return ResourceManager.GetString("frmWizard_trvDevices_RootDevices", resourceCulture);
            }
        }
        
        internal static string frmWizard_trvDevices_RootFilters {
            get {
                return ResourceManager.GetString("frmWizard_trvDevices_RootFilters", resourceCulture);
            }
        }
        
        internal static string frmWizard_trvRegion_RootRegions {
            get {
                return ResourceManager.GetString("frmWizard_trvRegion_RootRegions", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice_btnCancel {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice_groupBox1 {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice_groupBox1", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice_label1 {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice_label1", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice_radioButton1 {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice_radioButton1", resourceCulture);
            }
        }
        
        internal static string FrmWorkDiaryDevice_radioButton2 {
            get {
                return ResourceManager.GetString("FrmWorkDiaryDevice_radioButton2", resourceCulture);
            }
        }
        
        internal static string FrmWorkingTime {
            get {
                return ResourceManager.GetString("FrmWorkingTime", resourceCulture);
            }
        }
        
        internal static string FrmWorkingTime_btnCancel {
            get {
                return ResourceManager.GetString("FrmWorkingTime_btnCancel", resourceCulture);
            }
        }
        
        internal static string FrmWorkingTime_lblTitle {
            get {
                return ResourceManager.GetString("FrmWorkingTime_lblTitle", resourceCulture);
            }
        }
        
        internal static string FrmWorkingTime_rbDriverMiliage {
            get {
                return ResourceManager.GetString("FrmWorkingTime_rbDriverMiliage", resourceCulture);
            }
        }
        
        internal static string FrmWorkingTime_rbWorkTime {
            get {
                return ResourceManager.GetString("FrmWorkingTime_rbWorkTime", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string FuelGardatixRpt {
            get {
                return ResourceManager.GetString("FuelGardatixRpt", resourceCulture);
            }
        }
        
        internal static string FuelByCANRpt {
            get {
                return ResourceManager.GetString("FuelByCANRpt", resourceCulture);
            }
        }
        
        internal static string FuelByDepartmentRpt {
            get {
                return ResourceManager.GetString("FuelByDepartmentRpt", resourceCulture);
            }
        }
        
        internal static string FuelConsumptionRpt {
            get {
                return ResourceManager.GetString("FuelConsumptionRpt", resourceCulture);
            }
        }
        
        internal static string FuelExpenseCalculatedRpt {
            get {
                return ResourceManager.GetString("FuelExpenseCalculatedRpt", resourceCulture);
            }
        }
        
        internal static string FuelExpenseRpt {
            get {
                return ResourceManager.GetString("FuelExpenseRpt", resourceCulture);
            }
        }
        
        internal static string FuelPerMotohourFlowmeterRpt {
            get {
                return ResourceManager.GetString("FuelPerMotohourFlowmeterRpt", resourceCulture);
            }
        }
        
        internal static string FuelReportsTitle {
            get {
                return ResourceManager.GetString("FuelReportsTitle", resourceCulture);
            }
        }
        
        internal static string FuelRunDetailsRpt {
            get {
                return ResourceManager.GetString("FuelRunDetailsRpt", resourceCulture);
            }
        }
        
        internal static string FuelRunRpt {
            get {
                return ResourceManager.GetString("FuelRunRpt", resourceCulture);
            }
        }
        
        internal static string FuelSpecialRpt {
            get {
                return ResourceManager.GetString("FuelSpecialRpt", resourceCulture);
            }
        }
        
        internal static string FuelTravelPassRpt {
            get {
                return ResourceManager.GetString("FuelTravelPassRpt", resourceCulture);
            }
        }
        
        internal static string GarbagetruckRpt {
            get {
                return ResourceManager.GetString("GarbagetruckRpt", resourceCulture);
            }
        }
        
        internal static string GeneralAutopoolMonthlySummaryByDepotRpt {
            get {
                return ResourceManager.GetString("GeneralAutopoolMonthlySummaryByDepotRpt", resourceCulture);
            }
        }
        
        internal static string GeneralAutopoolRequestsRpt {
            get {
                return ResourceManager.GetString("GeneralAutopoolRequestsRpt", resourceCulture);
            }
        }
        
        internal static string GeneralAutopoolSummaryByDepotRpt {
            get {
                return ResourceManager.GetString("GeneralAutopoolSummaryByDepotRpt", resourceCulture);
            }
        }
        
        internal static string GeneralCarUsageRpt {
            get {
                return ResourceManager.GetString("GeneralCarUsageRpt", resourceCulture);
            }
        }
        
        internal static string GeneralFuelRunRpt {
            get {
                return ResourceManager.GetString("GeneralFuelRunRpt", resourceCulture);
            }
        }
        
        internal static string GeneralObjectRpt {
            get {
                return ResourceManager.GetString("GeneralObjectRpt", resourceCulture);
            }
        }
        
        internal static string GeneralOvertimeRpt {
            get {
                return ResourceManager.GetString("GeneralOvertimeRpt", resourceCulture);
            }
        }
        
        internal static string GeneralReportsTitle {
            get {
                return ResourceManager.GetString("GeneralReportsTitle", resourceCulture);
            }
        }
        
        internal static string GeneralRouterRpt {
            get {
                return ResourceManager.GetString("GeneralRouterRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummary2Rpt {
            get {
                return ResourceManager.GetString("GeneralSummary2Rpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummary3Rpt {
            get {
                return ResourceManager.GetString("GeneralSummary3Rpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryGardatixRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryGardatixRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryByDepartmentRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryByDepartmentRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryCoursesPerLineRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryCoursesPerLineRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryCoursesRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryCoursesRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryDepartmentRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryDepartmentRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryNoWeekEndRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryNoWeekEndRpt", resourceCulture);
            }
        }
        
        internal static string GeneralSummaryRpt {
            get {
                return ResourceManager.GetString("GeneralSummaryRpt", resourceCulture);
            }
        }
        
        internal static string GetItFromVehicle {
            get {
                return ResourceManager.GetString("GetItFromVehicle", resourceCulture);
            }
        }
        
        internal static string GpsBreaksRpt {
            get {
                return ResourceManager.GetString("GpsBreaksRpt", resourceCulture);
            }
        }
        
        internal static string GraphicalReports {
            get {
                return ResourceManager.GetString("GraphicalReports", resourceCulture);
            }
        }
        
        internal static string helptooltip {
            get {
                return ResourceManager.GetString("helptooltip", resourceCulture);
            }
        }
        
        internal static string holyday {
            get {
                return ResourceManager.GetString("holyday", resourceCulture);
            }
        }
        
        internal static string ID_LOADING_TRANSPORT_MANAGER_MSG {
            get {
                return ResourceManager.GetString("ID_LOADING_TRANSPORT_MANAGER_MSG", resourceCulture);
            }
        }
        
        internal static string ID_SELECT_DEVICE_MSG {
            get {
                return ResourceManager.GetString("ID_SELECT_DEVICE_MSG", resourceCulture);
            }
        }
        
        internal static string ID_SELECT_LINE_MSG {
            get {
                return ResourceManager.GetString("ID_SELECT_LINE_MSG", resourceCulture);
            }
        }
        
        internal static string ID_SELECT_REPORT_MSG {
            get {
                return ResourceManager.GetString("ID_SELECT_REPORT_MSG", resourceCulture);
            }
        }
        
        internal static string ID_SELECT_TANK_MSG {
            get {
                return ResourceManager.GetString("ID_SELECT_TANK_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_ALBANIAN {
            get {
                return ResourceManager.GetString("ID_STR_ALBANIAN", resourceCulture);
            }
        }
        
        internal static string ID_STR_AUTOGENERATION_ARE_YOU_SURE_TASK {
            get {
                return ResourceManager.GetString("ID_STR_AUTOGENERATION_ARE_YOU_SURE_TASK", resourceCulture);
            }
        }
        
        internal static string ID_STR_AUTOGENERATION_ENTER_TASK_NAME_MSG {
            get {
                return ResourceManager.GetString("ID_STR_AUTOGENERATION_ENTER_TASK_NAME_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_AUTOGENERATION_NAME_ALREADY_EXISTS_MSG {
            get {
                return ResourceManager.GetString("ID_STR_AUTOGENERATION_NAME_ALREADY_EXISTS_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_AUTOGENERATION_PLEASE_SELECT_TASK_MSG {
            get {
                return ResourceManager.GetString("ID_STR_AUTOGENERATION_PLEASE_SELECT_TASK_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_AUTOGENERATION_UNKNOWN_SYMBOLS_TASK_NAME_MSG {
            get {
                return ResourceManager.GetString("ID_STR_AUTOGENERATION_UNKNOWN_SYMBOLS_TASK_NAME_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_BULGARIAN {
            get {
                return ResourceManager.GetString("ID_STR_BULGARIAN", resourceCulture);
            }
        }
        
        internal static string ID_STR_COMBINED_ALERTS_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_COMBINED_ALERTS_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_CORRECT_DAYS_NUMBER_2_MSG {
            get {
                return ResourceManager.GetString("ID_STR_CORRECT_DAYS_NUMBER_2_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_CORRECT_DAYS_NUMBER_MSG {
            get {
                return ResourceManager.GetString("ID_STR_CORRECT_DAYS_NUMBER_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_ENGLISH {
            get {
                return ResourceManager.GetString("ID_STR_ENGLISH", resourceCulture);
            }
        }
        
        internal static string ID_STR_FILE_NAME {
            get {
                return ResourceManager.GetString("ID_STR_FILE_NAME", resourceCulture);
            }
        }
        
        internal static string ID_STR_FOLDER_NAME {
            get {
                return ResourceManager.GetString("ID_STR_FOLDER_NAME", resourceCulture);
            }
        }
        
        internal static string ID_STR_FUEL_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_FUEL_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_GENERAL_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_GENERAL_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_PER_REGION_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_PER_REGION_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_PERIODICITY_DAY {
            get {
                return ResourceManager.GetString("ID_STR_PERIODICITY_DAY", resourceCulture);
            }
        }
        
        internal static string ID_STR_PERIODICITY_MONTH {
            get {
                return ResourceManager.GetString("ID_STR_PERIODICITY_MONTH", resourceCulture);
            }
        }
        
        internal static string ID_STR_PERIODICITY_NO_PERIOD {
            get {
                return ResourceManager.GetString("ID_STR_PERIODICITY_NO_PERIOD", resourceCulture);
            }
        }
        
        internal static string ID_STR_PERIODICITY_WEEK {
            get {
                return ResourceManager.GetString("ID_STR_PERIODICITY_WEEK", resourceCulture);
            }
        }
        
        internal static string ID_STR_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("ID_STR_PLEASE_WAIT", resourceCulture);
            }
        }
        
        internal static string ID_STR_PTRANSPORT_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_PTRANSPORT_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_TANKS_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_TANKS_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_VEHICLE_CONCENTRATION_REPORTS {
            get {
                return ResourceManager.GetString("ID_STR_VEHICLE_CONCENTRATION_REPORTS", resourceCulture);
            }
        }
        
        internal static string ID_STR_WRONG_DEV_COUNT_EQUAL_MSG {
            get {
                return ResourceManager.GetString("ID_STR_WRONG_DEV_COUNT_EQUAL_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_WRONG_DEV_COUNT_MSG {
            get {
                return ResourceManager.GetString("ID_STR_WRONG_DEV_COUNT_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_WRONG_METERS_MSG {
            get {
                return ResourceManager.GetString("ID_STR_WRONG_METERS_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STR_WRONG_MINUTES_MSG {
            get {
                return ResourceManager.GetString("ID_STR_WRONG_MINUTES_MSG", resourceCulture);
            }
        }
        
        internal static string ID_STRING_ALL_OWNERS {
            get {
                return ResourceManager.GetString("ID_STRING_ALL_OWNERS", resourceCulture);
            }
        }
        
        internal static string InsideOutsideRegion2Rpt {
            get {
                return ResourceManager.GetString("InsideOutsideRegion2Rpt", resourceCulture);
            }
        }
        
        internal static string InsideOutsideRegionRpt {
            get {
                return ResourceManager.GetString("InsideOutsideRegionRpt", resourceCulture);
            }
        }
        
        internal static string Invalid {
            get {
                return ResourceManager.GetString("Invalid", resourceCulture);
            }
        }
        
        internal static string January {
            get {
                return ResourceManager.GetString("January", resourceCulture);
            }
        }
        
        internal static string July {
            get {
                return ResourceManager.GetString("July", resourceCulture);
            }
        }
        
        internal static string June {
            get {
                return ResourceManager.GetString("June", resourceCulture);
            }
        }
        
        internal static string lang {
            get {
                return ResourceManager.GetString("lang", resourceCulture);
            }
        }
        
        internal static string LastThrowByTruckRpt {
            get {
                return ResourceManager.GetString("LastThrowByTruckRpt", resourceCulture);
            }
        }
        
        internal static string lblFrom {
            get {
                return ResourceManager.GetString("lblFrom", resourceCulture);
            }
        }
        
        internal static string lblTo {
            get {
                return ResourceManager.GetString("lblTo", resourceCulture);
            }
        }
        
        internal static string LeasingTotalRunRpt {
            get {
                return ResourceManager.GetString("LeasingTotalRunRpt", resourceCulture);
            }
        }
        
        internal static string LiftsWorkRpt {
            get {
                return ResourceManager.GetString("LiftsWorkRpt", resourceCulture);
            }
        }
        
        internal static string LineDetailsStatus2Rpt {
            get {
                return ResourceManager.GetString("LineDetailsStatus2Rpt", resourceCulture);
            }
        }
        
        internal static string LineDetailsStatusRpt {
            get {
                return ResourceManager.GetString("LineDetailsStatusRpt", resourceCulture);
            }
        }
        
        internal static string LoadRefuels {
            get {
                return ResourceManager.GetString("LoadRefuels", resourceCulture);
            }
        }
        
        internal static string LocationRpt {
            get {
                return ResourceManager.GetString("LocationRpt", resourceCulture);
            }
        }
        
        internal static string Login {
            get {
                return ResourceManager.GetString("Login", resourceCulture);
            }
        }
        
        internal static string lvReports_Gardatix {
            get {
                return ResourceManager.GetString("lvReports_Gardatix", resourceCulture);
            }
        }
        
        internal static string lvReports_AnalogSensorRpt {
            get {
                return ResourceManager.GetString("lvReports_AnalogSensorRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_DigitalSensor {
            get {
                return ResourceManager.GetString("lvReports_DigitalSensor", resourceCulture);
            }
        }
        
        internal static string lvReports_DrivingTimeRpt {
            get {
                return ResourceManager.GetString("lvReports_DrivingTimeRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_EfectiveUsageRpt {
            get {
                return ResourceManager.GetString("lvReports_EfectiveUsageRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_EngineHoursExpensesRpt_EngineHoursExpensesRpt {
            get {
                return ResourceManager.GetString("lvReports_EngineHoursExpensesRpt_EngineHoursExpensesRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_EngineWorkHoursRpt {
            get {
                return ResourceManager.GetString("lvReports_EngineWorkHoursRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_EnterLeavePerHourRpt {
            get {
                return ResourceManager.GetString("lvReports_EnterLeavePerHourRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_FuelExpenseRpt {
            get {
                return ResourceManager.GetString("lvReports_FuelExpenseRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_FuelRun {
            get {
                return ResourceManager.GetString("lvReports_FuelRun", resourceCulture);
            }
        }
        
        internal static string lvReports_FuelSpecialRpt {
            get {
                return ResourceManager.GetString("lvReports_FuelSpecialRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_GeneralSummary {
            get {
                return ResourceManager.GetString("lvReports_GeneralSummary", resourceCulture);
            }
        }
        
        internal static string lvReports_LocationRpt {
            get {
                return ResourceManager.GetString("lvReports_LocationRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_OtherRpt {
            get {
                return ResourceManager.GetString("lvReports_OtherRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_OvertimeRpt {
            get {
                return ResourceManager.GetString("lvReports_OvertimeRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_PersonalMileageRpt {
            get {
                return ResourceManager.GetString("lvReports_PersonalMileageRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_ReFuelRpt {
            get {
                return ResourceManager.GetString("lvReports_ReFuelRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_Region {
            get {
                return ResourceManager.GetString("lvReports_Region", resourceCulture);
            }
        }
        
        internal static string lvReports_RestrictionsRpt {
            get {
                return ResourceManager.GetString("lvReports_RestrictionsRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_RevolutionCounterRpt {
            get {
                return ResourceManager.GetString("lvReports_RevolutionCounterRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_RouteCheckRpt {
            get {
                return ResourceManager.GetString("lvReports_RouteCheckRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_Routes {
            get {
                return ResourceManager.GetString("lvReports_Routes", resourceCulture);
            }
        }
        
        internal static string lvReports_SpeedRestrictionsRpt {
            get {
                return ResourceManager.GetString("lvReports_SpeedRestrictionsRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_StopsPerRegionRpt {
            get {
                return ResourceManager.GetString("lvReports_StopsPerRegionRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_TravelPass {
            get {
                return ResourceManager.GetString("lvReports_TravelPass", resourceCulture);
            }
        }
        
        internal static string lvReports_WorkDiaryRpt {
            get {
                return ResourceManager.GetString("lvReports_WorkDiaryRpt", resourceCulture);
            }
        }
        
        internal static string lvReports_WorkingTimeRpt {
            get {
                return ResourceManager.GetString("lvReports_WorkingTimeRpt", resourceCulture);
            }
        }
        
        internal static string lvRerpots_Routes {
            get {
                return ResourceManager.GetString("lvRerpots_Routes", resourceCulture);
            }
        }
        
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel {
            get {
                return ResourceManager.GetString("message_conflict_refuel", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel_one {
            get {
                return ResourceManager.GetString("message_conflict_refuel_one", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel_one_VC {
            get {
                return ResourceManager.GetString("message_conflict_refuel_one_VC", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel_one1 {
            get {
                return ResourceManager.GetString("message_conflict_refuel_one1", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel_TMBL {
            get {
                return ResourceManager.GetString("message_conflict_refuel_TMBL", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuel_VC {
            get {
                return ResourceManager.GetString("message_conflict_refuel_VC", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels {
            get {
                return ResourceManager.GetString("message_conflict_refuels", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels_one {
            get {
                return ResourceManager.GetString("message_conflict_refuels_one", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels_one_TMBL {
            get {
                return ResourceManager.GetString("message_conflict_refuels_one_TMBL", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels_one_VC {
            get {
                return ResourceManager.GetString("message_conflict_refuels_one_VC", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels_TMBL {
            get {
                return ResourceManager.GetString("message_conflict_refuels_TMBL", resourceCulture);
            }
        }
        
        internal static string message_conflict_refuels_VC {
            get {
                return ResourceManager.GetString("message_conflict_refuels_VC", resourceCulture);
            }
        }
        
        internal static string MessageMissingSensorsForReports {
            get {
                return ResourceManager.GetString("MessageMissingSensorsForReports", resourceCulture);
            }
        }
        
        internal static string MessageMissingSensorsForwardDiesel {
            get {
                return ResourceManager.GetString("MessageMissingSensorsForwardDiesel", resourceCulture);
            }
        }
        
        internal static string MileageBusPerLineRpt {
            get {
                return ResourceManager.GetString("MileageBusPerLineRpt", resourceCulture);
            }
        }
        
        internal static string MileagePerBus2Rpt {
            get {
                return ResourceManager.GetString("MileagePerBus2Rpt", resourceCulture);
            }
        }
        
        internal static string MileagePerBusRpt {
            get {
                return ResourceManager.GetString("MileagePerBusRpt", resourceCulture);
            }
        }
        
        internal static string MissedCoursesRpt {
            get {
                return ResourceManager.GetString("MissedCoursesRpt", resourceCulture);
            }
        }
        
        internal static string MissedDutiesRpt {
            get {
                return ResourceManager.GetString("MissedDutiesRpt", resourceCulture);
            }
        }
        
        internal static string MobileyeRpt {
            get {
                return ResourceManager.GetString("MobileyeRpt", resourceCulture);
            }
        }
        
        internal static string MSG_ALERT_MORE_THEN_THREE {
            get {
                return ResourceManager.GetString("MSG_ALERT_MORE_THEN_THREE", resourceCulture);
            }
        }
        
        internal static string MSG_ALERT_NO_SELECTION {
            get {
                return ResourceManager.GetString("MSG_ALERT_NO_SELECTION", resourceCulture);
            }
        }
        
        internal static string MSG_APP_EXIT {
            get {
                return ResourceManager.GetString("MSG_APP_EXIT", resourceCulture);
            }
        }
        
        internal static string MSG_DEL_REFUEL {
            get {
                return ResourceManager.GetString("MSG_DEL_REFUEL", resourceCulture);
            }
        }
        
        internal static string MSG_DEL_SIGNATURE {
            get {
                return ResourceManager.GetString("MSG_DEL_SIGNATURE", resourceCulture);
            }
        }
        
        internal static string MSG_DEVICE_CHOICE_CONFIRMATION {
            get {
                return ResourceManager.GetString("MSG_DEVICE_CHOICE_CONFIRMATION", resourceCulture);
            }
        }
        
        internal static string MSG_FLEET_TYPE_NO_SELECTION {
            get {
                return ResourceManager.GetString("MSG_FLEET_TYPE_NO_SELECTION", resourceCulture);
            }
        }
        
        internal static string MSG_LOGO_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_LOGO_SUCCESS", resourceCulture);
            }
        }
        
        internal static string MSG_LOGO_UPLOAD_FAILED {
            get {
                return ResourceManager.GetString("MSG_LOGO_UPLOAD_FAILED", resourceCulture);
            }
        }
        
        internal static string MSG_LOGO_UPLOAD_SUCCESSFUL {
            get {
                return ResourceManager.GetString("MSG_LOGO_UPLOAD_SUCCESSFUL", resourceCulture);
            }
        }
        
        internal static string MSG_NO_DUSTBINS_SELECTED {
            get {
                return ResourceManager.GetString("MSG_NO_DUSTBINS_SELECTED", resourceCulture);
            }
        }
        
        internal static string MSG_NO_REGIONS_SELECTED {
            get {
                return ResourceManager.GetString("MSG_NO_REGIONS_SELECTED", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_CHOICE_CONFIRMATION {
            get {
                return ResourceManager.GetString("MSG_REPORT_CHOICE_CONFIRMATION", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_CORRUPTED {
            get {
                return ResourceManager.GetString("MSG_REPORT_CORRUPTED", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_DEL_CONFIRMATION {
            get {
                return ResourceManager.GetString("MSG_REPORT_DEL_CONFIRMATION", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_EXPORT_OPEN {
            get {
                return ResourceManager.GetString("MSG_REPORT_EXPORT_OPEN", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_EXPORT_SUCCESS {
            get {
                return ResourceManager.GetString("MSG_REPORT_EXPORT_SUCCESS", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_FUEL_INFO {
            get {
                return ResourceManager.GetString("MSG_REPORT_FUEL_INFO", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_FUEL_SHORT_PERIOD {
            get {
                return ResourceManager.GetString("MSG_REPORT_FUEL_SHORT_PERIOD", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_TO_INSTALL {
            get {
                return ResourceManager.GetString("MSG_REPORT_TO_INSTALL", resourceCulture);
            }
        }
        
        internal static string MSG_REPORT_UNUNSTALL_CONFIRM {
            get {
                return ResourceManager.GetString("MSG_REPORT_UNUNSTALL_CONFIRM", resourceCulture);
            }
        }
        
        internal static string MSG_THREE_DEVICES_CHOICE_CONFIRMATION {
            get {
                return ResourceManager.GetString("MSG_THREE_DEVICES_CHOICE_CONFIRMATION", resourceCulture);
            }
        }
        
        internal static string MSG_WRONG_LANGUAGE {
            get {
                return ResourceManager.GetString("MSG_WRONG_LANGUAGE", resourceCulture);
            }
        }
        
        internal static string MSG_WRONG_RPT_TYPE {
            get {
                return ResourceManager.GetString("MSG_WRONG_RPT_TYPE", resourceCulture);
            }
        }
        
        internal static string msgOverwriteExistingReport {
            get {
                return ResourceManager.GetString("msgOverwriteExistingReport", resourceCulture);
            }
        }
        
        internal static string must_be_number {
            get {
                return ResourceManager.GetString("must_be_number", resourceCulture);
            }
        }
        
        internal static string NewDustbinRpt {
            get {
                return ResourceManager.GetString("NewDustbinRpt", resourceCulture);
            }
        }
        
        internal static string NotDoneCoursesByBusRpt {
            get {
                return ResourceManager.GetString("NotDoneCoursesByBusRpt", resourceCulture);
            }
        }
        
        internal static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        internal static string NoWorkDaysDefinedMsg {
            get {
                return ResourceManager.GetString("NoWorkDaysDefinedMsg", resourceCulture);
            }
        }
        
        internal static string NoWorkDaysDefinedMsg_TMBL {
            get {
                return ResourceManager.GetString("NoWorkDaysDefinedMsg_TMBL", resourceCulture);
            }
        }
        
        internal static string NoWorkDaysDefinedMsg_VC {
            get {
                return ResourceManager.GetString("NoWorkDaysDefinedMsg_VC", resourceCulture);
            }
        }
        
        internal static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        internal static string OvergasRpt {
            get {
                return ResourceManager.GetString("OvergasRpt", resourceCulture);
            }
        }
        
        internal static string Overtime2Rpt {
            get {
                return ResourceManager.GetString("Overtime2Rpt", resourceCulture);
            }
        }
        
        internal static string OvertimeRpt {
            get {
                return ResourceManager.GetString("OvertimeRpt", resourceCulture);
            }
        }
        
        internal static string PartOfDayReportTitle {
            get {
                return ResourceManager.GetString("PartOfDayReportTitle", resourceCulture);
            }
        }
        
        internal static string Password_colon {
            get {
                return ResourceManager.GetString("Password_colon", resourceCulture);
            }
        }
        
        internal static string PatrolStatusRpt {
            get {
                return ResourceManager.GetString("PatrolStatusRpt", resourceCulture);
            }
        }
        
        internal static string PersonalMileageRpt {
            get {
                return ResourceManager.GetString("PersonalMileageRpt", resourceCulture);
            }
        }
        
        internal static string PlatenNalogRpt {
            get {
                return ResourceManager.GetString("PlatenNalogRpt", resourceCulture);
            }
        }
        
        internal static string please_select {
            get {
                return ResourceManager.GetString("please_select", resourceCulture);
            }
        }
        
        internal static string ProgressBarText {
            get {
                return ResourceManager.GetString("ProgressBarText", resourceCulture);
            }
        }
        
        internal static string PublicTransportTitle {
            get {
                return ResourceManager.GetString("PublicTransportTitle", resourceCulture);
            }
        }
        
        internal static string RatingRpt {
            get {
                return ResourceManager.GetString("RatingRpt", resourceCulture);
            }
        }
        
        internal static string RefuelDetectedRpt {
            get {
                return ResourceManager.GetString("RefuelDetectedRpt", resourceCulture);
            }
        }
        
        internal static string RefuelNecessary {
            get {
                return ResourceManager.GetString("RefuelNecessary", resourceCulture);
            }
        }
        
        internal static string RefuelNo {
            get {
                return ResourceManager.GetString("RefuelNo", resourceCulture);
            }
        }
        
        internal static string ReFuelRpt {
            get {
                return ResourceManager.GetString("ReFuelRpt", resourceCulture);
            }
        }
        
        internal static string ReFuelRpt5 {
            get {
                return ResourceManager.GetString("ReFuelRpt5", resourceCulture);
            }
        }
        
        internal static string ReFuelRpt50 {
            get {
                return ResourceManager.GetString("ReFuelRpt50", resourceCulture);
            }
        }
        
        internal static string RefuelYes {
            get {
                return ResourceManager.GetString("RefuelYes", resourceCulture);
            }
        }
        
        internal static string RegionMovementsRpt {
            get {
                return ResourceManager.GetString("RegionMovementsRpt", resourceCulture);
            }
        }
        
        internal static string RegionReportsTitle {
            get {
                return ResourceManager.GetString("RegionReportsTitle", resourceCulture);
            }
        }
        
        internal static string RegionsPerElectedPeriodRpt {
            get {
                return ResourceManager.GetString("RegionsPerElectedPeriodRpt", resourceCulture);
            }
        }
        
        internal static string RegionStopsRpt {
            get {
                return ResourceManager.GetString("RegionStopsRpt", resourceCulture);
            }
        }
        
        internal static string RepairedDustbinsRpt {
            get {
                return ResourceManager.GetString("RepairedDustbinsRpt", resourceCulture);
            }
        }
        
        internal static string ReportsDoneMsg {
            get {
                return ResourceManager.GetString("ReportsDoneMsg", resourceCulture);
            }
        }
        
        internal static string ReportsErrExport {
            get {
                return ResourceManager.GetString("ReportsErrExport", resourceCulture);
            }
        }
        
        internal static string ReportsExport {
            get {
                return ResourceManager.GetString("ReportsExport", resourceCulture);
            }
        }
        
        internal static string RestrictionsRpt {
            get {
                return ResourceManager.GetString("RestrictionsRpt", resourceCulture);
            }
        }
        
        internal static string revolutioncounter {
            get {
                return ResourceManager.GetString("revolutioncounter", resourceCulture);
            }
        }
        
        internal static string RevolutionCounterRpt {
            get {
                return ResourceManager.GetString("RevolutionCounterRpt", resourceCulture);
            }
        }
        
        internal static string RfidIdentificationAndRefuelRpt {
            get {
                return ResourceManager.GetString("RfidIdentificationAndRefuelRpt", resourceCulture);
            }
        }
        
        internal static string RoadDiaryRpt {
            get {
                return ResourceManager.GetString("RoadDiaryRpt", resourceCulture);
            }
        }
        
        internal static string RouteCheckRpt {
            get {
                return ResourceManager.GetString("RouteCheckRpt", resourceCulture);
            }
        }
        
        internal static string Routes2ReportsTitle {
            get {
                return ResourceManager.GetString("Routes2ReportsTitle", resourceCulture);
            }
        }
        
        internal static string Routes2Rpt {
            get {
                return ResourceManager.GetString("Routes2Rpt", resourceCulture);
            }
        }
        
        internal static string RoutesRpt {
            get {
                return ResourceManager.GetString("RoutesRpt", resourceCulture);
            }
        }
        
        internal static string RptAllDev {
            get {
                return ResourceManager.GetString("RptAllDev", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranCaption {
            get {
                return ResourceManager.GetString("rptCustom3_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranLegend {
            get {
                return ResourceManager.GetString("rptCustom3_tranLegend", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranLine {
            get {
                return ResourceManager.GetString("rptCustom3_tranLine", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranPeriod {
            get {
                return ResourceManager.GetString("rptCustom3_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranStation {
            get {
                return ResourceManager.GetString("rptCustom3_tranStation", resourceCulture);
            }
        }
        
        internal static string rptCustom3_tranTime {
            get {
                return ResourceManager.GetString("rptCustom3_tranTime", resourceCulture);
            }
        }
        
        internal static string rptDistanceViolation_tranSettingsTitle {
            get {
                return ResourceManager.GetString("rptDistanceViolation_tranSettingsTitle", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTrucj_tranTotalThrows {
            get {
                return ResourceManager.GetString("rptLastThrowByTrucj_tranTotalThrows", resourceCulture);
            }
        }
        
        internal static string rptLastThrowByTruck_tranTotalRefuel {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranTotalRefuel", resourceCulture);
            }
        }
        
        internal static string RptNameTextCardId {
            get {
                return ResourceManager.GetString("RptNameTextCardId", resourceCulture);
            }
        }
        
        internal static string RptNameTextDev {
            get {
                return ResourceManager.GetString("RptNameTextDev", resourceCulture);
            }
        }
        
        internal static string RptNameTextDriver {
            get {
                return ResourceManager.GetString("RptNameTextDriver", resourceCulture);
            }
        }
        
        internal static string RptNameTextSensor {
            get {
                return ResourceManager.GetString("RptNameTextSensor", resourceCulture);
            }
        }
        
        internal static string rptRating_tranSettingsTitle {
            get {
                return ResourceManager.GetString("rptRating_tranSettingsTitle", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounter_tranCaption {
            get {
                return ResourceManager.GetString("rptRevolutionCounter_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptRevolutionCounterWork_tranCaption {
            get {
                return ResourceManager.GetString("rptRevolutionCounterWork_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTanksLoadUnload_SelectInfo {
            get {
                return ResourceManager.GetString("rptTanksLoadUnload_SelectInfo", resourceCulture);
            }
        }
        
        internal static string RptViewer_RptTab_Text {
            get {
                return ResourceManager.GetString("RptViewer_RptTab_Text", resourceCulture);
            }
        }
        
        internal static string rptViolations_tranSettingsTitle {
            get {
                return ResourceManager.GetString("rptViolations_tranSettingsTitle", resourceCulture);
            }
        }
        
        internal static string RunDistanceByDriverRpt {
            get {
                return ResourceManager.GetString("RunDistanceByDriverRpt", resourceCulture);
            }
        }
        
        internal static string RunFuelCalculatedRpt {
            get {
                return ResourceManager.GetString("RunFuelCalculatedRpt", resourceCulture);
            }
        }
        
        internal static string RunFuelDetailsCalculatedRpt {
            get {
                return ResourceManager.GetString("RunFuelDetailsCalculatedRpt", resourceCulture);
            }
        }
        
        internal static string RunFuelHoursByDepartmentRpt {
            get {
                return ResourceManager.GetString("RunFuelHoursByDepartmentRpt", resourceCulture);
            }
        }
        
        internal static string RunWorkHoursRpt {
            get {
                return ResourceManager.GetString("RunWorkHoursRpt", resourceCulture);
            }
        }
        
        internal static string satus_wasted {
            get {
                return ResourceManager.GetString("satus_wasted", resourceCulture);
            }
        }
        
        internal static string selectlogo {
            get {
                return ResourceManager.GetString("selectlogo", resourceCulture);
            }
        }
        
        internal static string September {
            get {
                return ResourceManager.GetString("September", resourceCulture);
            }
        }
        
        internal static string Sign_in {
            get {
                return ResourceManager.GetString("Sign_in", resourceCulture);
            }
        }
        
        internal static string Sign_in_colon {
            get {
                return ResourceManager.GetString("Sign_in_colon", resourceCulture);
            }
        }
        
        internal static string Sign_out {
            get {
                return ResourceManager.GetString("Sign_out", resourceCulture);
            }
        }
        
        internal static string SmarttrackerReports {
            get {
                return ResourceManager.GetString("SmarttrackerReports", resourceCulture);
            }
        }
        
        internal static string SpeedRestrictions2Rpt {
            get {
                return ResourceManager.GetString("SpeedRestrictions2Rpt", resourceCulture);
            }
        }
        
        internal static string SpeedRestrictionsRpt {
            get {
                return ResourceManager.GetString("SpeedRestrictionsRpt", resourceCulture);
            }
        }
        
        internal static string status_in_service {
            get {
                return ResourceManager.GetString("status_in_service", resourceCulture);
            }
        }
        
        internal static string status_in_stock {
            get {
                return ResourceManager.GetString("status_in_stock", resourceCulture);
            }
        }
        
        internal static string status_in_use {
            get {
                return ResourceManager.GetString("status_in_use", resourceCulture);
            }
        }
        
        internal static string StopsPerRegionRpt {
            get {
                return ResourceManager.GetString("StopsPerRegionRpt", resourceCulture);
            }
        }
        
        internal static string strDay {
            get {
                return ResourceManager.GetString("strDay", resourceCulture);
            }
        }
        
        internal static string strFuel {
            get {
                return ResourceManager.GetString("strFuel", resourceCulture);
            }
        }
        
        internal static string String1 {
            get {
                return ResourceManager.GetString("String1", resourceCulture);
            }
        }
        
        internal static string strMonth {
            get {
                return ResourceManager.GetString("strMonth", resourceCulture);
            }
        }
        
        internal static string strTankDrain {
            get {
                return ResourceManager.GetString("strTankDrain", resourceCulture);
            }
        }
        
        internal static string strTankFill {
            get {
                return ResourceManager.GetString("strTankFill", resourceCulture);
            }
        }
        
        internal static string strWeek {
            get {
                return ResourceManager.GetString("strWeek", resourceCulture);
            }
        }
        
        internal static string SubsidiesAndCompensations {
            get {
                return ResourceManager.GetString("SubsidiesAndCompensations", resourceCulture);
            }
        }
        
        internal static string Tanks {
            get {
                return ResourceManager.GetString("Tanks", resourceCulture);
            }
        }
        
        internal static string TanksLoadUnloadRpt {
            get {
                return ResourceManager.GetString("TanksLoadUnloadRpt", resourceCulture);
            }
        }
        
        internal static string TankSummaryRpt {
            get {
                return ResourceManager.GetString("TankSummaryRpt", resourceCulture);
            }
        }
        
        internal static string TaskStatusRpt {
            get {
                return ResourceManager.GetString("TaskStatusRpt", resourceCulture);
            }
        }
        
        internal static string TaskWizardTitle {
            get {
                return ResourceManager.GetString("TaskWizardTitle", resourceCulture);
            }
        }
        
        internal static string TemperatureSensorRpt {
            get {
                return ResourceManager.GetString("TemperatureSensorRpt", resourceCulture);
            }
        }
        
        internal static string TempPressureSensorsWarning {
            get {
                return ResourceManager.GetString("TempPressureSensorsWarning", resourceCulture);
            }
        }
        
        internal static string TempSensorsWarning {
            get {
                return ResourceManager.GetString("TempSensorsWarning", resourceCulture);
            }
        }
        
        internal static string ThreeAlertsSummaryRpt {
            get {
                return ResourceManager.GetString("ThreeAlertsSummaryRpt", resourceCulture);
            }
        }
        
        internal static string ThrowTrashRpt {
            get {
                return ResourceManager.GetString("ThrowTrashRpt", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        internal static string ToolTipText_CloseCurView {
            get {
                return ResourceManager.GetString("ToolTipText_CloseCurView", resourceCulture);
            }
        }
        
        internal static string ToolTipText_Export {
            get {
                return ResourceManager.GetString("ToolTipText_Export", resourceCulture);
            }
        }
        
        internal static string ToolTipText_FindText {
            get {
                return ResourceManager.GetString("ToolTipText_FindText", resourceCulture);
            }
        }
        
        internal static string ToolTipText_GoToFirstPage {
            get {
                return ResourceManager.GetString("ToolTipText_GoToFirstPage", resourceCulture);
            }
        }
        
        internal static string ToolTipText_GoToLastPage {
            get {
                return ResourceManager.GetString("ToolTipText_GoToLastPage", resourceCulture);
            }
        }
        
        internal static string ToolTipText_GoToNextPage {
            get {
                return ResourceManager.GetString("ToolTipText_GoToNextPage", resourceCulture);
            }
        }
        
        internal static string ToolTipText_GoToPage {
            get {
                return ResourceManager.GetString("ToolTipText_GoToPage", resourceCulture);
            }
        }
        
        internal static string ToolTipText_GoToPreviousePage {
            get {
                return ResourceManager.GetString("ToolTipText_GoToPreviousePage", resourceCulture);
            }
        }
        
        internal static string ToolTipText_PrintPreview {
            get {
                return ResourceManager.GetString("ToolTipText_PrintPreview", resourceCulture);
            }
        }
        
        internal static string ToolTipText_ToggleGroupTree {
            get {
                return ResourceManager.GetString("ToolTipText_ToggleGroupTree", resourceCulture);
            }
        }
        
        internal static string ToolTipText_Zoom {
            get {
                return ResourceManager.GetString("ToolTipText_Zoom", resourceCulture);
            }
        }
        
        internal static string TransportCompensationsRedistributionRpt {
            get {
                return ResourceManager.GetString("TransportCompensationsRedistributionRpt", resourceCulture);
            }
        }
        
        internal static string TransportCompensationsRpt {
            get {
                return ResourceManager.GetString("TransportCompensationsRpt", resourceCulture);
            }
        }
        
        internal static string TransportEcoByLineRpt {
            get {
                return ResourceManager.GetString("TransportEcoByLineRpt", resourceCulture);
            }
        }
        
        internal static string TransportEcoPpRpt {
            get {
                return ResourceManager.GetString("TransportEcoPpRpt", resourceCulture);
            }
        }
        
        internal static string TransportRealSubsidiesRpt {
            get {
                return ResourceManager.GetString("TransportRealSubsidiesRpt", resourceCulture);
            }
        }
        
        internal static string TransportRouteStatusRpt {
            get {
                return ResourceManager.GetString("TransportRouteStatusRpt", resourceCulture);
            }
        }
        
        internal static string TransportRunPerformanceRpt {
            get {
                return ResourceManager.GetString("TransportRunPerformanceRpt", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesDetailedRpt {
            get {
                return ResourceManager.GetString("TransportSubsidiesDetailedRpt", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesIncomeRpt {
            get {
                return ResourceManager.GetString("TransportSubsidiesIncomeRpt", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesRedistributionRpt {
            get {
                return ResourceManager.GetString("TransportSubsidiesRedistributionRpt", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesRpt {
            get {
                return ResourceManager.GetString("TransportSubsidiesRpt", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesRpt_Passingers {
            get {
                return ResourceManager.GetString("TransportSubsidiesRpt_Passingers", resourceCulture);
            }
        }
        
        internal static string TransportSubsidiesWrongPeriodWarning {
            get {
                return ResourceManager.GetString("TransportSubsidiesWrongPeriodWarning", resourceCulture);
            }
        }
        
        internal static string TravelPass1ExtendedRpt {
            get {
                return ResourceManager.GetString("TravelPass1ExtendedRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1LonLatRpt {
            get {
                return ResourceManager.GetString("TravelPass1LonLatRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1NoWeekEndRpt {
            get {
                return ResourceManager.GetString("TravelPass1NoWeekEndRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1OvertimeRpt {
            get {
                return ResourceManager.GetString("TravelPass1OvertimeRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1PartOfDayRpt {
            get {
                return ResourceManager.GetString("TravelPass1PartOfDayRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1Rpt {
            get {
                return ResourceManager.GetString("TravelPass1Rpt", resourceCulture);
            }
        }
        
        internal static string TravelPass1RptAll {
            get {
                return ResourceManager.GetString("TravelPass1RptAll", resourceCulture);
            }
        }
        
        internal static string TravelPass1RptFreeTime {
            get {
                return ResourceManager.GetString("TravelPass1RptFreeTime", resourceCulture);
            }
        }
        
        internal static string TravelPass1RptWorkTime {
            get {
                return ResourceManager.GetString("TravelPass1RptWorkTime", resourceCulture);
            }
        }
        
        internal static string TravelPass2PartOfDayRpt {
            get {
                return ResourceManager.GetString("TravelPass2PartOfDayRpt", resourceCulture);
            }
        }
        
        internal static string TravelPass2Rpt {
            get {
                return ResourceManager.GetString("TravelPass2Rpt", resourceCulture);
            }
        }
        
        internal static string TravelPassAdmFuelRpt {
            get {
                return ResourceManager.GetString("TravelPassAdmFuelRpt", resourceCulture);
            }
        }
        
        internal static string TravelPassDriverCheckRpt {
            get {
                return ResourceManager.GetString("TravelPassDriverCheckRpt", resourceCulture);
            }
        }
        
        internal static string TravelPassELTATIARpt {
            get {
                return ResourceManager.GetString("TravelPassELTATIARpt", resourceCulture);
            }
        }
        
        internal static string TravelPassMinesDetailedRpt {
            get {
                return ResourceManager.GetString("TravelPassMinesDetailedRpt", resourceCulture);
            }
        }
        
        internal static string TravelPassMinesRpt {
            get {
                return ResourceManager.GetString("TravelPassMinesRpt", resourceCulture);
            }
        }
        
        internal static string TravelPassRegulation33Rpt {
            get {
                return ResourceManager.GetString("TravelPassRegulation33Rpt", resourceCulture);
            }
        }
        
        internal static string uctlGardatixInventarPage_btnSetSensor {
            get {
                return ResourceManager.GetString("uctlGardatixInventarPage_btnSetSensor", resourceCulture);
            }
        }
        
        internal static string uctlGardatixInventarPage_btnUseRFID {
            get {
                return ResourceManager.GetString("uctlGardatixInventarPage_btnUseRFID", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_button1 {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_button1", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_button2 {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_button2", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_button3 {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_button3", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_button3_Invalid {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_button3_Invalid", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_button3_Valid {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_button3_Valid", resourceCulture);
            }
        }
        
        internal static string uctlGardatixResultPage_checkBox1 {
            get {
                return ResourceManager.GetString("uctlGardatixResultPage_checkBox1", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_mnuGridAdd {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_mnuGridAdd", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_mnuGridConnect {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_mnuGridConnect", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_mnuGridDelete {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_mnuGridDelete", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_mnuGridUse {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_mnuGridUse", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_tabDrain {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_tabDrain", resourceCulture);
            }
        }
        
        internal static string uctlRefuelsPage_tabRefuel {
            get {
                return ResourceManager.GetString("uctlRefuelsPage_tabRefuel", resourceCulture);
            }
        }
        
        internal static string uctrlCommonPage_comboMaskDid {
            get {
                return ResourceManager.GetString("uctrlCommonPage_comboMaskDid", resourceCulture);
            }
        }
        
        internal static string uctrlCommonPage_comboMaskDriver {
            get {
                return ResourceManager.GetString("uctrlCommonPage_comboMaskDriver", resourceCulture);
            }
        }
        
        internal static string uctrlCommonPage_comboMaskName {
            get {
                return ResourceManager.GetString("uctrlCommonPage_comboMaskName", resourceCulture);
            }
        }
        
        internal static string uctrlCommonPage_comboMaskRegNum {
            get {
                return ResourceManager.GetString("uctrlCommonPage_comboMaskRegNum", resourceCulture);
            }
        }
        
        internal static string uctrlCommonPage_comboPleaseSelect {
            get {
                return ResourceManager.GetString("uctrlCommonPage_comboPleaseSelect", resourceCulture);
            }
        }
        
        internal static string uctrlSignaturesPage_colCount {
            get {
                return ResourceManager.GetString("uctrlSignaturesPage_colCount", resourceCulture);
            }
        }
        
        internal static string uctrlSignaturesPage_colName {
            get {
                return ResourceManager.GetString("uctrlSignaturesPage_colName", resourceCulture);
            }
        }
        
        internal static string uctrlSignaturesPage_colPosition {
            get {
                return ResourceManager.GetString("uctrlSignaturesPage_colPosition", resourceCulture);
            }
        }
        
        internal static string uMaximize {
            get {
                return ResourceManager.GetString("uMaximize", resourceCulture);
            }
        }
        
        internal static string undefined {
            get {
                return ResourceManager.GetString("undefined", resourceCulture);
            }
        }
        
        internal static string UrbanSuburbanDrivingRpt {
            get {
                return ResourceManager.GetString("UrbanSuburbanDrivingRpt", resourceCulture);
            }
        }
        
        internal static string Username_colon {
            get {
                return ResourceManager.GetString("Username_colon", resourceCulture);
            }
        }
        
        internal static string VehicleConcentration {
            get {
                return ResourceManager.GetString("VehicleConcentration", resourceCulture);
            }
        }
        
        internal static string VehicleConcentrationPage_AutomobileCount {
            get {
                return ResourceManager.GetString("VehicleConcentrationPage_AutomobileCount", resourceCulture);
            }
        }
        
        internal static string VehicleConcentrationPage_RadiusLength {
            get {
                return ResourceManager.GetString("VehicleConcentrationPage_RadiusLength", resourceCulture);
            }
        }
        
        internal static string VehicleConcentrationPage_StopLength {
            get {
                return ResourceManager.GetString("VehicleConcentrationPage_StopLength", resourceCulture);
            }
        }
        
        internal static string VehicleConcentrationRpt {
            get {
                return ResourceManager.GetString("VehicleConcentrationRpt", resourceCulture);
            }
        }
        
        internal static string ViolationRpt {
            get {
                return ResourceManager.GetString("ViolationRpt", resourceCulture);
            }
        }
        
        internal static string NorvivioSapRpt {
            get {
                return ResourceManager.GetString("NorvivioSapRpt", resourceCulture);
            }
        }
        
        internal static string WastedDustbinRpt {
            get {
                return ResourceManager.GetString("WastedDustbinRpt", resourceCulture);
            }
        }
        
        internal static string WeekendTaxRpt {
            get {
                return ResourceManager.GetString("WeekendTaxRpt", resourceCulture);
            }
        }
        
        internal static string work_day {
            get {
                return ResourceManager.GetString("work_day", resourceCulture);
            }
        }
        
        internal static string WorkDiaryDeviceRpt {
            get {
                return ResourceManager.GetString("WorkDiaryDeviceRpt", resourceCulture);
            }
        }
        
        internal static string WorkDiaryDeviceWrongPeriodSelectionWarning {
            get {
                return ResourceManager.GetString("WorkDiaryDeviceWrongPeriodSelectionWarning", resourceCulture);
            }
        }
        
        internal static string WorkDiaryRpt {
            get {
                return ResourceManager.GetString("WorkDiaryRpt", resourceCulture);
            }
        }
        
        internal static string WorkingTimeRpt {
            get {
                return ResourceManager.GetString("WorkingTimeRpt", resourceCulture);
            }
        }
        
        internal static string WorkMileageStopRpt {
            get {
                return ResourceManager.GetString("WorkMileageStopRpt", resourceCulture);
            }
        }
        
        internal static string WorkOnProjectsByDeviceRpt {
            get {
                return ResourceManager.GetString("WorkOnProjectsByDeviceRpt", resourceCulture);
            }
        }
        
        internal static string WorkOnProjectsRpt {
            get {
                return ResourceManager.GetString("WorkOnProjectsRpt", resourceCulture);
            }
        }
        
        internal static string wrong_export {
            get {
                return ResourceManager.GetString("wrong_export", resourceCulture);
            }
        }
        
        internal static string wrong_percentage {
            get {
                return ResourceManager.GetString("wrong_percentage", resourceCulture);
            }
        }
        
        internal static string WrongCredentials {
            get {
                return ResourceManager.GetString("WrongCredentials", resourceCulture);
            }
        }
        
        internal static string WrongDevice {
            get {
                return ResourceManager.GetString("WrongDevice", resourceCulture);
            }
        }
        
        internal static string WrongExportFormatMsg {
            get {
                return ResourceManager.GetString("WrongExportFormatMsg", resourceCulture);
            }
        }
        
        internal static string WrongLiftedRpt {
            get {
                return ResourceManager.GetString("WrongLiftedRpt", resourceCulture);
            }
        }
        
        internal static string WZ_END_STRING {
            get {
                return ResourceManager.GetString("WZ_END_STRING", resourceCulture);
            }
        }
        
        internal static string WZ_TITLE {
            get {
                return ResourceManager.GetString("WZ_TITLE", resourceCulture);
            }
        }
        
        internal static string XportFileBrowserDesc {
            get {
                return ResourceManager.GetString("XportFileBrowserDesc", resourceCulture);
            }
        }
        
        internal static string ERR_LOGIN_PARAM_MISSING_VELMELIA {
            get {
                return ResourceManager.GetString("ERR_LOGIN_PARAM_MISSING_VELMELIA", resourceCulture);
            }
        }
        
        internal static string ERR_LOGIN_PARAM_MISSING_TMBL {
            get {
                return ResourceManager.GetString("ERR_LOGIN_PARAM_MISSING_TMBL", resourceCulture);
            }
        }
        
        internal static string NoWorkDaysDefinedMsg_VELMELIA {
            get {
                return ResourceManager.GetString("NoWorkDaysDefinedMsg_VELMELIA", resourceCulture);
            }
        }
        
        internal static string dieselfuel {
            get {
                return ResourceManager.GetString("dieselfuel", resourceCulture);
            }
        }
        
        internal static string msg_smarttracker_not_found {
            get {
                return ResourceManager.GetString("msg_smarttracker_not_found", resourceCulture);
            }
        }
        
        internal static string frmWizard_FailedNoteSav {
            get {
                return ResourceManager.GetString("frmWizard_FailedNoteSav", resourceCulture);
            }
        }
        
        internal static string ID_STR_MACEDONIAN {
            get {
                return ResourceManager.GetString("ID_STR_MACEDONIAN", resourceCulture);
            }
        }
    }
}
#pragma warning restore 1591

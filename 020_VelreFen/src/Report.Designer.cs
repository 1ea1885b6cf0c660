namespace VelreFen {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal partial class Report {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Report() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VelreFen.Report", typeof(Report).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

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
        
        internal static string ABreak {
            get {
                return ResourceManager.GetString("ABreak", resourceCulture);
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
        
        internal static string ALogInterval {
            get {
                return ResourceManager.GetString("ALogInterval", resourceCulture);
            }
        }
        
        internal static string ALogInterval_Special {
            get {
                return ResourceManager.GetString("ALogInterval_Special", resourceCulture);
            }
        }
        
        internal static string AManeuver {
            get {
                return ResourceManager.GetString("AManeuver", resourceCulture);
            }
        }
        
        internal static string AnalogousDetectorsRpt {
            get {
                return ResourceManager.GetString("AnalogousDetectorsRpt", resourceCulture);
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
        
        internal static string AutopoolNoDepot {
            get {
                return ResourceManager.GetString("AutopoolNoDepot", resourceCulture);
            }
        }
        
        internal static string BeginRestrigt {
            get {
                return ResourceManager.GetString("BeginRestrigt", resourceCulture);
            }
        }
        
        internal static string Below {
            get {
                return ResourceManager.GetString("Below", resourceCulture);
            }
        }
        
        internal static string CardID {
            get {
                return ResourceManager.GetString("CardID", resourceCulture);
            }
        }

        internal static string CombinedAlertRpt_not_finished
        {
            get
            {
                return ResourceManager.GetString("CombinedAlertRpt_not_finished", resourceCulture);
            }
        }

        internal static string common_active {
            get {
                return ResourceManager.GetString("common_active", resourceCulture);
            }
        }
        
        internal static string common_in_use
        {
            get
            {
                return ResourceManager.GetString("common_in_use", resourceCulture);
            }
        }

        internal static string common_inactive {
            get {
                return ResourceManager.GetString("common_inactive", resourceCulture);
            }
        }
        
        internal static string common_none {
            get {
                return ResourceManager.GetString("common_none", resourceCulture);
            }
        }
        
        internal static string common_problem {
            get {
                return ResourceManager.GetString("common_problem", resourceCulture);
            }
        }

        internal static string CommonString_Kilometers
        {
            get
            {
                return ResourceManager.GetString("CommonString_Kilometers", resourceCulture);
            }
        }

        internal static string CommonString_Meters
        {
            get
            {
                return ResourceManager.GetString("CommonString_Meters", resourceCulture);
            }
        }

        internal static string ctranCopyright {
            get {
                return ResourceManager.GetString("ctranCopyright", resourceCulture);
            }
        }
        
        internal static string ctranCopyrightDupnica {
            get {
                return ResourceManager.GetString("ctranCopyrightDupnica", resourceCulture);
            }
        }
        
        internal static string ctranPage {
            get {
                return ResourceManager.GetString("ctranPage", resourceCulture);
            }
        }
        
        internal static string ctranPageOf {
            get {
                return ResourceManager.GetString("ctranPageOf", resourceCulture);
            }
        }
        
        internal static string December {
            get {
                return ResourceManager.GetString("December", resourceCulture);
            }
        }
        
        internal static string Drain {
            get {
                return ResourceManager.GetString("Drain", resourceCulture);
            }
        }
        
        internal static string Driver {
            get {
                return ResourceManager.GetString("Driver", resourceCulture);
            }
        }
        
        internal static string EndRestrigt {
            get {
                return ResourceManager.GetString("EndRestrigt", resourceCulture);
            }
        }
        
        internal static string February {
            get {
                return ResourceManager.GetString("February", resourceCulture);
            }
        }
        
        internal static string frmAddLogo_btnClear {
            get {
                return ResourceManager.GetString("frmAddLogo_btnClear", resourceCulture);
            }
        }

        internal static string FrmCircumstances_errorNoText {
            get {
                return ResourceManager.GetString("FrmCircumstances_errorNoText", resourceCulture);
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
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string FuelByCANRpt_tranMultipleSummers {
            get {
                return ResourceManager.GetString("FuelByCANRpt_tranMultipleSummers", resourceCulture);
            }
        }

        internal static string FuelByCANRpt_tranNoCANdata {
            get {
                return ResourceManager.GetString("FuelByCANRpt_tranNoCANdata", resourceCulture);
            }
        }

        internal static string holyday {
            get {
                return ResourceManager.GetString("holyday", resourceCulture);
            }
        }
        
        internal static string ID_STR_ALERT_LOCATION {
            get {
                return ResourceManager.GetString("ID_STR_ALERT_LOCATION", resourceCulture);
            }
        }
        
        internal static string ID_STR_ALERT_SENSOR {
            get {
                return ResourceManager.GetString("ID_STR_ALERT_SENSOR", resourceCulture);
            }
        }
        
        internal static string ID_STR_DLG_AUTOPARK_MOTOHOURH {
            get {
                return ResourceManager.GetString("ID_STR_DLG_AUTOPARK_MOTOHOURH", resourceCulture);
            }
        }
        
        internal static string ID_STR_DLG_AUTOPARK_MOTOHOURM {
            get {
                return ResourceManager.GetString("ID_STR_DLG_AUTOPARK_MOTOHOURM", resourceCulture);
            }
        }
        
        internal static string ID_STR_DLG_EVENTS_MOTOCLOCK {
            get {
                return ResourceManager.GetString("ID_STR_DLG_EVENTS_MOTOCLOCK", resourceCulture);
            }
        }
        
        internal static string ID_STR_LDAYS {
            get {
                return ResourceManager.GetString("ID_STR_LDAYS", resourceCulture);
            }
        }

        internal static string ID_STR_PLEASE_WAIT {
            get {
                return ResourceManager.GetString("ID_STR_PLEASE_WAIT", resourceCulture);
            }
        }
        
        internal static string ID_STRING_FROM {
            get {
                return ResourceManager.GetString("ID_STRING_FROM", resourceCulture);
            }
        }
        
        internal static string IDSTR_AUTOPARK_ACTIVE {
            get {
                return ResourceManager.GetString("IDSTR_AUTOPARK_ACTIVE", resourceCulture);
            }
        }
        
        internal static string IDSTR_AUTOPARK_COMPLETE {
            get {
                return ResourceManager.GetString("IDSTR_AUTOPARK_COMPLETE", resourceCulture);
            }
        }
        
        internal static string IDSTR_AUTOPARK_INACTIVE {
            get {
                return ResourceManager.GetString("IDSTR_AUTOPARK_INACTIVE", resourceCulture);
            }
        }
        
        internal static string IDSTR_AUTOPARK_RENEWED {
            get {
                return ResourceManager.GetString("IDSTR_AUTOPARK_RENEWED", resourceCulture);
            }
        }
        
        internal static string IDSTR_AUTOPARK_WARNING {
            get {
                return ResourceManager.GetString("IDSTR_AUTOPARK_WARNING", resourceCulture);
            }
        }
        
        internal static string IDSTR_CMN_DATE {
            get {
                return ResourceManager.GetString("IDSTR_CMN_DATE", resourceCulture);
            }
        }
        
        internal static string IDSTR_CMN_KM {
            get {
                return ResourceManager.GetString("IDSTR_CMN_KM", resourceCulture);
            }
        }
        
        internal static string IDSTR_CMN_MILEAGE {
            get {
                return ResourceManager.GetString("IDSTR_CMN_MILEAGE", resourceCulture);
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
        
        internal static string kmh {
            get {
                return ResourceManager.GetString("kmh", resourceCulture);
            }
        }
        
        internal static string lang {
            get {
                return ResourceManager.GetString("lang", resourceCulture);
            }
        }

        internal static string LineStatus_DoneByControllerText {
            get {
                return ResourceManager.GetString("LineStatus_DoneByControllerText", resourceCulture);
            }
        }

        internal static string LineStatus_DoneText {
            get {
                return ResourceManager.GetString("LineStatus_DoneText", resourceCulture);
            }
        }

        internal static string LineStatus_DoneWithErrorText {
            get {
                return ResourceManager.GetString("LineStatus_DoneWithErrorText", resourceCulture);
            }
        }

        internal static string LineStatus_EPartialByController {
            get {
                return ResourceManager.GetString("LineStatus_EPartialByController", resourceCulture);
            }
        }

        internal static string LineStatus_MissedText {
            get {
                return ResourceManager.GetString("LineStatus_MissedText", resourceCulture);
            }
        }

        internal static string LineStatus_NotDoneText {
            get {
                return ResourceManager.GetString("LineStatus_NotDoneText", resourceCulture);
            }
        }

        internal static string LineStatus_PartDoneText {
            get {
                return ResourceManager.GetString("LineStatus_PartDoneText", resourceCulture);
            }
        }

        internal static string ManualCorrection {
            get {
                return ResourceManager.GetString("ManualCorrection", resourceCulture);
            }
        }
        
        internal static string March {
            get {
                return ResourceManager.GetString("March", resourceCulture);
            }
        }
        
        internal static string MaxSpeed {
            get {
                return ResourceManager.GetString("MaxSpeed", resourceCulture);
            }
        }
        
        internal static string May {
            get {
                return ResourceManager.GetString("May", resourceCulture);
            }
        }
        
        internal static string MSG_CHOOSE_WORKTIME {
            get {
                return ResourceManager.GetString("MSG_CHOOSE_WORKTIME", resourceCulture);
            }
        }
        
        internal static string MSG_SIMPLIFIED_FORMAT_MESSAGE {
            get {
                return ResourceManager.GetString("MSG_SIMPLIFIED_FORMAT_MESSAGE", resourceCulture);
            }
        }
        
        internal static string no {
            get {
                return ResourceManager.GetString("no", resourceCulture);
            }
        }
        
        internal static string NoDataOfMovement {
            get {
                return ResourceManager.GetString("NoDataOfMovement", resourceCulture);
            }
        }
        
        internal static string NoDataOfRegionMovement {
            get {
                return ResourceManager.GetString("NoDataOfRegionMovement", resourceCulture);
            }
        }
        
        internal static string NoDataOfRegionStops {
            get {
                return ResourceManager.GetString("NoDataOfRegionStops", resourceCulture);
            }
        }
        
        internal static string NoDateEntered {
            get {
                return ResourceManager.GetString("NoDateEntered", resourceCulture);
            }
        }

        internal static string NormaNotInserted {
            get {
                return ResourceManager.GetString("NormaNotInserted", resourceCulture);
            }
        }
        
        internal static string NotListed {
            get {
                return ResourceManager.GetString("NotListed", resourceCulture);
            }
        }

        internal static string November {
            get {
                return ResourceManager.GetString("November", resourceCulture);
            }
        }
        
        internal static string October {
            get {
                return ResourceManager.GetString("October", resourceCulture);
            }
        }
        
        internal static string Over {
            get {
                return ResourceManager.GetString("Over", resourceCulture);
            }
        }
        
        internal static string Period {
            get {
                return ResourceManager.GetString("Period", resourceCulture);
            }
        }
        
        internal static string Refuel {
            get {
                return ResourceManager.GetString("Refuel", resourceCulture);
            }
        }
        
        internal static string RegionIn {
            get {
                return ResourceManager.GetString("RegionIn", resourceCulture);
            }
        }
        
        internal static string RegionNotIn {
            get {
                return ResourceManager.GetString("RegionNotIn", resourceCulture);
            }
        }
        
        internal static string RegionNotStop {
            get {
                return ResourceManager.GetString("RegionNotStop", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranAutoType {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranAutoType", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCaption {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCntClientUnvisited {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCntClientUnvisited", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCntOver100Column {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCntOver100Column", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCntOver100Column1 {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCntOver100Column1", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCntOver60Column {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCntOver60Column", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranCntStayColumn {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranCntStayColumn", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranDistance {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranDistance", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranDistanceOut {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranDistanceOut", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranDistanceRest {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranDistanceRest", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranDistanceTown {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranDistanceTown", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranDistanceTownOut {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranDistanceTownOut", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranMail {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranMail", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranRegNum {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranStyleX {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranStyleX", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranStyleY {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranStyleY", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranStyleZ {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranStyleZ", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranTimeZoneOut {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranTimeZoneOut", resourceCulture);
            }
        }
        
        internal static string rptAccelerometer_tranZoneLeftCnt {
            get {
                return ResourceManager.GetString("rptAccelerometer_tranZoneLeftCnt", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranCaption {
            get {
                return ResourceManager.GetString("rptAccounting_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranDate {
            get {
                return ResourceManager.GetString("rptAccounting_tranDate", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranDocument {
            get {
                return ResourceManager.GetString("rptAccounting_tranDocument", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranGarNum {
            get {
                return ResourceManager.GetString("rptAccounting_tranGarNum", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranPeriod {
            get {
                return ResourceManager.GetString("rptAccounting_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranPrice {
            get {
                return ResourceManager.GetString("rptAccounting_tranPrice", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranRegNum {
            get {
                return ResourceManager.GetString("rptAccounting_tranRegNum", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranTotal {
            get {
                return ResourceManager.GetString("rptAccounting_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranUseVat {
            get {
                return ResourceManager.GetString("rptAccounting_tranUseVat", resourceCulture);
            }
        }
        
        internal static string rptAccounting_tranVat {
            get {
                return ResourceManager.GetString("rptAccounting_tranVat", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranActivity {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranActivity", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranArea {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranArea", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranCaption {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranDevice {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranDuration {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranPeriod {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptActivitiesGardatix_tranTotal {
            get {
                return ResourceManager.GetString("rptActivitiesGardatix_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranActivity {
            get {
                return ResourceManager.GetString("rptGardatix_tranActivity", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranGardatixMachine {
            get {
                return ResourceManager.GetString("rptGardatix_tranGardatixMachine", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranCaption {
            get {
                return ResourceManager.GetString("rptGardatix_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranCompiler {
            get {
                return ResourceManager.GetString("rptGardatix_tranCompiler", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranDcas {
            get {
                return ResourceManager.GetString("rptGardatix_tranDcas", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranDecares {
            get {
                return ResourceManager.GetString("rptGardatix_tranDecares", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranDevice {
            get {
                return ResourceManager.GetString("rptGardatix_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranDuration {
            get {
                return ResourceManager.GetString("rptGardatix_tranDuration", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranField {
            get {
                return ResourceManager.GetString("rptGardatix_tranField", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranFrom {
            get {
                return ResourceManager.GetString("rptGardatix_tranFrom", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranInventory {
            get {
                return ResourceManager.GetString("rptGardatix_tranInventory", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranKm {
            get {
                return ResourceManager.GetString("rptGardatix_tranKm", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranMeasure {
            get {
                return ResourceManager.GetString("rptGardatix_tranMeasure", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranNorm {
            get {
                return ResourceManager.GetString("rptGardatix_tranNorm", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranNote {
            get {
                return ResourceManager.GetString("rptGardatix_tranNote", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranPassedKilometers {
            get {
                return ResourceManager.GetString("rptGardatix_tranPassedKilometers", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranPassedKilometersAll {
            get {
                return ResourceManager.GetString("rptGardatix_tranPassedKilometersAll", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranSign {
            get {
                return ResourceManager.GetString("rptGardatix_tranSign", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranSsmDriver {
            get {
                return ResourceManager.GetString("rptGardatix_tranSsmDriver", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranTo {
            get {
                return ResourceManager.GetString("rptGardatix_tranTo", resourceCulture);
            }
        }
        
        internal static string rptGardatix_tranWork {
            get {
                return ResourceManager.GetString("rptGardatix_tranWork", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranAddition {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranAddition", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranCaption {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranCopyright {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranDevCount {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranDevCount", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranDevice {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranDriver {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranInterval {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranInterval", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranPeriod {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptAnalogSensor_tranRange {
            get {
                return ResourceManager.GetString("rptAnalogSensor_tranRange", resourceCulture);
            }
        }
        
        internal static string rptAnalysisFuel_tranCaption {
            get {
                return ResourceManager.GetString("rptAnalysisFuel_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranActivate {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranActivate", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranBegin {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranCaption {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranCriterion {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranCriterion", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranName {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranName", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranPeriod {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranRemain {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranRemain", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranStatus {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranType {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranType", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranVehicle {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptAutoparkCurrentЕvents_tranWarn {
            get {
                return ResourceManager.GetString("rptAutoparkCurrentЕvents_tranWarn", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranActivate {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranActivate", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranBegin {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranBegin", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranCaption {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranComplete {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranComplete", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranCriterion {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranCriterion", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranName {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranName", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranPeriod {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranPrice {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranPrice", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranRemain {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranRemain", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranStatus {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranStatus", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranType {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranType", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranVehicle {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranVehicle", resourceCulture);
            }
        }
        
        internal static string rptAutoparkDoneЕvents_tranWarn {
            get {
                return ResourceManager.GetString("rptAutoparkDoneЕvents_tranWarn", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranAverage {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranAverage", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranCaption {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranDayType {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranDayType", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranLine {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranLine", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranMinMax {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranMinMax", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranPeriod {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranRoute {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranSeconds {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranSeconds", resourceCulture);
            }
        }
        
        internal static string rptAverageBusStopArriveTime_tranStop {
            get {
                return ResourceManager.GetString("rptAverageBusStopArriveTime_tranStop", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranCaption {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranDate {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranDate", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranHour {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranHour", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranLine {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranLine", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranRoute {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranRoute", resourceCulture);
            }
        }
        
        internal static string rptBusStopStay_tranStop {
            get {
                return ResourceManager.GetString("rptBusStopStay_tranStop", resourceCulture);
            }
        }
    }
}

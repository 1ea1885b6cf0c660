namespace VelreFen {
    internal partial class Report {
        
        internal static string rptTravelPass2_2_tranLocOn {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranLocOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranStopsTime {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_2_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranAvSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranAvSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranBeginKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranBeginKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDateTimeOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDateTimeOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDateTimeOn {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDateTimeOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDriveTime {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranEndKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranEndKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranGo {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranGo", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranLocOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranLocOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranLocOn {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranLocOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranStopsTime {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranAvSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranAvSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranDateTimeOf {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranDateTimeOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranDateTimeOn {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranDateTimeOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranDriveTime {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranEndKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranEndKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranGo {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranGo", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranLocOf {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranLocOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranLocOn {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranLocOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranOf {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranStopsTime {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2All_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2All_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranAvSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranAvSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranDateTimeOf {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranDateTimeOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranDateTimeOn {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranDateTimeOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranDriveTime {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranEndKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranEndKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranGo {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranGo", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranLocOf {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranLocOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranLocOn {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranLocOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranOf {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranStopsTime {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2AllIML_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2AllIML_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranAvSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranAvSpeed", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranBeginKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranBeginKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranCar", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranCopyright", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDateTimeOf {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDateTimeOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDateTimeOn {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDateTimeOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDayPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDayPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDriveTime {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDriveTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranEndKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranEndKilometers", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranEvent", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranExpenseTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranGo {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranGo", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranLocOf {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranLocOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranLocOn {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranLocOn", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranOf {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranOf", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranRptPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranRptPeriod", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranRunTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranStart", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranStopsTime {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranStopsTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2PartOfDay_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2PartOfDay_tranStopsTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_2_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_2_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPass2Norvivio_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass2Norvivio_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPassAdmFuel_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPassAdmFuel_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranAdministrativeRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranAdministrativeRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranAuto {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranPersonalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranPersonalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranTotal {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranTotalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranTotalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranTotalStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranTotalStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranTotalWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranTotalWorkHours", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranTotalWorkTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranTotalWorkTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_2_tranWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_2_tranWorkHours", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranAdministrativeRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranAdministrativeRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranAuto {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranPersonalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranPersonalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranTotal {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranTotalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranTotalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranTotalStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranTotalStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranTotalWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranTotalWorkHours", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranTotalWorkTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranTotalWorkTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck_tranWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck_tranWorkHours", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranAdministrativeRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranAdministrativeRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranAuto {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranAuto", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranCaption", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranCity", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranDate", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranDate2", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranDevice", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranDriver", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranPersonalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranPersonalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranSignature", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranTotal {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranTotal", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranTotalRun {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranTotalRun", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranTotalStopTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranTotalStopTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranTotalWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranTotalWorkHours", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranTotalWorkTime {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranTotalWorkTime", resourceCulture);
            }
        }
        
        internal static string rptTravelPassDriverCheck2_2_tranWorkHours {
            get {
                return ResourceManager.GetString("rptTravelPassDriverCheck2_2_tranWorkHours", resourceCulture);
            }
        }
    }
}

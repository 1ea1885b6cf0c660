namespace VelreFen {
    /// <summary>
    ///  Класс ресурса со типизацией и поиском повторяющихся данных.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить условие или изменить создаваемый исходный файл, перестройте средство ResGen
    // с параметром /str или перестройте проект VS.
    internal partial class Report {
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranLine.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranLine {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranNotDone.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranNotDone {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranNotDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranPartial.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranPartial {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranPartial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranPeriod.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranPeriod {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranTotal.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranTotal {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryCoursesPerLine_tranTotalCompany.
        /// </summary>
        internal static string rptGeneralSummaryCoursesPerLine_tranTotalCompany {
            get {
                return ResourceManager.GetString("rptGeneralSummaryCoursesPerLine_tranTotalCompany", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranBrand.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranBrand {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranBrand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranCaption.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranCaption {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranDepartment.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranDepartment {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranDepartment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranDistance.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranDistance {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranFuel.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranFuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranFuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranHours.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranHours {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranHours", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranNoData.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranNoData {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranNoData", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranNoData1.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranNoData1 {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranNoData1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranPeriod.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranPeriod {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranPrice.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranPrice {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranPrice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranRegNum.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranRegNum {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranRegNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryDepartment_tranTotal.
        /// </summary>
        internal static string rptGeneralSummaryDepartment_tranTotal {
            get {
                return ResourceManager.GetString("rptGeneralSummaryDepartment_tranTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranCalcRefuel.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranCalcRefuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCalcRefuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranCaption.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranCaption {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranCopyright.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranCopyright {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranDate.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranDate {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranDevice.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranDevice {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranDriver.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranDriver {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranDriveTime.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranDriveTime {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranDriveTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranGeneral.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranGeneral {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranGroup.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranGroup {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranLoadRefuel.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranLoadRefuel {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranLoadRefuel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranRegNumber.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranRegNumber {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranRegNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranRun.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranRun {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranSignalBreak.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranSignalBreak {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranSignalBreak", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGeneralSummaryNoWeekEnd_tranSignalBreakCont.
        /// </summary>
        internal static string rptGeneralSummaryNoWeekEnd_tranSignalBreakCont {
            get {
                return ResourceManager.GetString("rptGeneralSummaryNoWeekEnd_tranSignalBreakCont", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptGpsBreaks_tranCaption.
        /// </summary>
        internal static string rptGpsBreaks_tranCaption {
            get {
                return ResourceManager.GetString("rptGpsBreaks_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranCaption.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranCaption {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranDate.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranDate {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranDevice.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranDevice {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranDriver.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranDriver {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranDriveTimeInside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranDriveTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriveTimeInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranDriveTimeOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranDriveTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranDriveTimeOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranInsideSpecifiedRegions.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranInsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranInsideSpecifiedRegions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranOutsideSpecifiedRegions.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranOutsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranOutsideSpecifiedRegions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranRunInside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranRunInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranRunInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranRunOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranRunOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranRunOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranStopTimeInside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranStopTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranStopTimeInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion_tranStopTimeOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion_tranStopTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion_tranStopTimeOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranCaption.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranCaption {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranDate.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranDate {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranDevice.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranDevice {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranDriver.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranDriver {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranDriveTimeInside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranDriveTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriveTimeInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranDriveTimeOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranDriveTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranDriveTimeOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranInsideSpecifiedRegions.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranInsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranInsideSpecifiedRegions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranKEZ.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranKEZ {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranKEZ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranOutsideSpecifiedRegions.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranOutsideSpecifiedRegions {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranOutsideSpecifiedRegions", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranRunInside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranRunInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranRunInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranRunOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranRunOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranRunOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranStopTimeInside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranStopTimeInside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranStopTimeInside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptInsideOutsideRegion2_tranStopTimeOutside.
        /// </summary>
        internal static string rptInsideOutsideRegion2_tranStopTimeOutside {
            get {
                return ResourceManager.GetString("rptInsideOutsideRegion2_tranStopTimeOutside", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranAddress.
        /// </summary>
        internal static string rptLastThrowByTruck_tranAddress {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranCaption.
        /// </summary>
        internal static string rptLastThrowByTruck_tranCaption {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranDustbinName.
        /// </summary>
        internal static string rptLastThrowByTruck_tranDustbinName {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranDustbinName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranPeriod.
        /// </summary>
        internal static string rptLastThrowByTruck_tranPeriod {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranRFID.
        /// </summary>
        internal static string rptLastThrowByTruck_tranRFID {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranRFID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranThrowTime.
        /// </summary>
        internal static string rptLastThrowByTruck_tranThrowTime {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranThrowTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranTotalThrows.
        /// </summary>
        internal static string rptLastThrowByTruck_tranTotalThrows {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranTotalThrows", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranTruck.
        /// </summary>
        internal static string rptLastThrowByTruck_tranTruck {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranTruck", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranType.
        /// </summary>
        internal static string rptLastThrowByTruck_tranType {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLastThrowByTruck_tranUser.
        /// </summary>
        internal static string rptLastThrowByTruck_tranUser {
            get {
                return ResourceManager.GetString("rptLastThrowByTruck_tranUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLeasingTotalRun_tranCaption.
        /// </summary>
        internal static string rptLeasingTotalRun_tranCaption {
            get {
                return ResourceManager.GetString("rptLeasingTotalRun_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranCaption.
        /// </summary>
        internal static string rptLiftsWork_tranCaption {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranDate.
        /// </summary>
        internal static string rptLiftsWork_tranDate {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranNoSensor.
        /// </summary>
        internal static string rptLiftsWork_tranNoSensor {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranNoSensor", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranPeriod.
        /// </summary>
        internal static string rptLiftsWork_tranPeriod {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranRegKind.
        /// </summary>
        internal static string rptLiftsWork_tranRegKind {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranRegKind", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranRegNum.
        /// </summary>
        internal static string rptLiftsWork_tranRegNum {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranRegNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranTotal.
        /// </summary>
        internal static string rptLiftsWork_tranTotal {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranWarehouse.
        /// </summary>
        internal static string rptLiftsWork_tranWarehouse {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranWarehouse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLiftsWork_tranWorkState.
        /// </summary>
        internal static string rptLiftsWork_tranWorkState {
            get {
                return ResourceManager.GetString("rptLiftsWork_tranWorkState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranCaption.
        /// </summary>
        internal static string rptLineDetailsStatus_tranCaption {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranDelay.
        /// </summary>
        internal static string rptLineDetailsStatus_tranDelay {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDelay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranDevice.
        /// </summary>
        internal static string rptLineDetailsStatus_tranDevice {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranDone.
        /// </summary>
        internal static string rptLineDetailsStatus_tranDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranDoneWithError.
        /// </summary>
        internal static string rptLineDetailsStatus_tranDoneWithError {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranDoneWithError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranEarly.
        /// </summary>
        internal static string rptLineDetailsStatus_tranEarly {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranEarly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranHourCourse.
        /// </summary>
        internal static string rptLineDetailsStatus_tranHourCourse {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranHourCourse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranKilometers.
        /// </summary>
        internal static string rptLineDetailsStatus_tranKilometers {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranKilometers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranLine.
        /// </summary>
        internal static string rptLineDetailsStatus_tranLine {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranMissed.
        /// </summary>
        internal static string rptLineDetailsStatus_tranMissed {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranMissed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranNotDone.
        /// </summary>
        internal static string rptLineDetailsStatus_tranNotDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranNotDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranNote.
        /// </summary>
        internal static string rptLineDetailsStatus_tranNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranPartlyDone.
        /// </summary>
        internal static string rptLineDetailsStatus_tranPartlyDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPartlyDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranPartlyDoneDispetcher.
        /// </summary>
        internal static string rptLineDetailsStatus_tranPartlyDoneDispetcher {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPartlyDoneDispetcher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranPeriod.
        /// </summary>
        internal static string rptLineDetailsStatus_tranPeriod {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranStatus.
        /// </summary>
        internal static string rptLineDetailsStatus_tranStatus {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus_tranTransporter.
        /// </summary>
        internal static string rptLineDetailsStatus_tranTransporter {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus_tranTransporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranCaption.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranCaption {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranCourseBegin.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranCourseBegin {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCourseBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranCourseEnd.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranCourseEnd {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranCourseEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranDevice.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranDevice {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranDone.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranDoneWithError.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranDoneWithError {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDoneWithError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranDriver.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranDriver {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranHourCourse.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranHourCourse {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranHourCourse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranKilometers.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranKilometers {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranKilometers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranLine.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranLine {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranMissed.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranMissed {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranMissed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranMonitoringNote.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranMonitoringNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranMonitoringNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranNotDone.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranNotDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranNotDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranNote.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranOwnerNote.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranOwnerNote {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranOwnerNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranPartlyDone.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranPartlyDone {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPartlyDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranPartlyDoneDispetcher.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranPartlyDoneDispetcher {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPartlyDoneDispetcher", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranPeriod.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranPeriod {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranStatus.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranStatus {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLineDetailsStatus2_tranTransporter.
        /// </summary>
        internal static string rptLineDetailsStatus2_tranTransporter {
            get {
                return ResourceManager.GetString("rptLineDetailsStatus2_tranTransporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranAuto.
        /// </summary>
        internal static string rptLocation_tranAuto {
            get {
                return ResourceManager.GetString("rptLocation_tranAuto", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranCaption.
        /// </summary>
        internal static string rptLocation_tranCaption {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranCaption1.
        /// </summary>
        internal static string rptLocation_tranCaption1 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranCaption2.
        /// </summary>
        internal static string rptLocation_tranCaption2 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranCaption3.
        /// </summary>
        internal static string rptLocation_tranCaption3 {
            get {
                return ResourceManager.GetString("rptLocation_tranCaption3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranCopyright.
        /// </summary>
        internal static string rptLocation_tranCopyright {
            get {
                return ResourceManager.GetString("rptLocation_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranDevice.
        /// </summary>
        internal static string rptLocation_tranDevice {
            get {
                return ResourceManager.GetString("rptLocation_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranDriver.
        /// </summary>
        internal static string rptLocation_tranDriver {
            get {
                return ResourceManager.GetString("rptLocation_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranLocation.
        /// </summary>
        internal static string rptLocation_tranLocation {
            get {
                return ResourceManager.GetString("rptLocation_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranNoMovement.
        /// </summary>
        internal static string rptLocation_tranNoMovement {
            get {
                return ResourceManager.GetString("rptLocation_tranNoMovement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranRegNum.
        /// </summary>
        internal static string rptLocation_tranRegNum {
            get {
                return ResourceManager.GetString("rptLocation_tranRegNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptLocation_tranUnknown.
        /// </summary>
        internal static string rptLocation_tranUnknown {
            get {
                return ResourceManager.GetString("rptLocation_tranUnknown", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranCaption.
        /// </summary>
        internal static string rptMileageBusPerLine_tranCaption {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranDevice.
        /// </summary>
        internal static string rptMileageBusPerLine_tranDevice {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranDistance.
        /// </summary>
        internal static string rptMileageBusPerLine_tranDistance {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranLine.
        /// </summary>
        internal static string rptMileageBusPerLine_tranLine {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranPeriod.
        /// </summary>
        internal static string rptMileageBusPerLine_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranTotalDistance.
        /// </summary>
        internal static string rptMileageBusPerLine_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranTotalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileageBusPerLine_tranTransporter.
        /// </summary>
        internal static string rptMileageBusPerLine_tranTransporter {
            get {
                return ResourceManager.GetString("rptMileageBusPerLine_tranTransporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranCaption.
        /// </summary>
        internal static string rptMileagePerBus_tranCaption {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranCar.
        /// </summary>
        internal static string rptMileagePerBus_tranCar {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranDone.
        /// </summary>
        internal static string rptMileagePerBus_tranDone {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranKm.
        /// </summary>
        internal static string rptMileagePerBus_tranKm {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranKm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranLine.
        /// </summary>
        internal static string rptMileagePerBus_tranLine {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranNotDone.
        /// </summary>
        internal static string rptMileagePerBus_tranNotDone {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranNotDone", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranPartial.
        /// </summary>
        internal static string rptMileagePerBus_tranPartial {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPartial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranPartialDistance.
        /// </summary>
        internal static string rptMileagePerBus_tranPartialDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPartialDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranPeriod.
        /// </summary>
        internal static string rptMileagePerBus_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranTotalDistance.
        /// </summary>
        internal static string rptMileagePerBus_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTotalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus_tranTransporter.
        /// </summary>
        internal static string rptMileagePerBus_tranTransporter {
            get {
                return ResourceManager.GetString("rptMileagePerBus_tranTransporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranCaption.
        /// </summary>
        internal static string rptMileagePerBus2_tranCaption {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranCar.
        /// </summary>
        internal static string rptMileagePerBus2_tranCar {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranDirection.
        /// </summary>
        internal static string rptMileagePerBus2_tranDirection {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranDirection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranLine.
        /// </summary>
        internal static string rptMileagePerBus2_tranLine {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranPeriod.
        /// </summary>
        internal static string rptMileagePerBus2_tranPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranTotalDistance.
        /// </summary>
        internal static string rptMileagePerBus2_tranTotalDistance {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranTotalDistance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMileagePerBus2_tranTotalPeriod.
        /// </summary>
        internal static string rptMileagePerBus2_tranTotalPeriod {
            get {
                return ResourceManager.GetString("rptMileagePerBus2_tranTotalPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranDate.
        /// </summary>
        internal static string rptMissedCourse_tranDate {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranDevice.
        /// </summary>
        internal static string rptMissedCourse_tranDevice {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranLine.
        /// </summary>
        internal static string rptMissedCourse_tranLine {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranMileage.
        /// </summary>
        internal static string rptMissedCourse_tranMileage {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranMissedCourses.
        /// </summary>
        internal static string rptMissedCourse_tranMissedCourses {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranMissedCourses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranNotDoneCourses.
        /// </summary>
        internal static string rptMissedCourse_tranNotDoneCourses {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranNotDoneCourses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranStatus.
        /// </summary>
        internal static string rptMissedCourse_tranStatus {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranTime.
        /// </summary>
        internal static string rptMissedCourse_tranTime {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourse_tranTransporter.
        /// </summary>
        internal static string rptMissedCourse_tranTransporter {
            get {
                return ResourceManager.GetString("rptMissedCourse_tranTransporter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranCaption.
        /// </summary>
        internal static string rptMissedCourses_tranCaption {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranDate.
        /// </summary>
        internal static string rptMissedCourses_tranDate {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranDevice.
        /// </summary>
        internal static string rptMissedCourses_tranDevice {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranLine.
        /// </summary>
        internal static string rptMissedCourses_tranLine {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranLine", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranMileage.
        /// </summary>
        internal static string rptMissedCourses_tranMileage {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranMissedCourses.
        /// </summary>
        internal static string rptMissedCourses_tranMissedCourses {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranMissedCourses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranNotDoneCourses.
        /// </summary>
        internal static string rptMissedCourses_tranNotDoneCourses {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranNotDoneCourses", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranNote.
        /// </summary>
        internal static string rptMissedCourses_tranNote {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranPartial.
        /// </summary>
        internal static string rptMissedCourses_tranPartial {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranPartial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranPartialByOperator.
        /// </summary>
        internal static string rptMissedCourses_tranPartialByOperator {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranPartialByOperator", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranSpecial.
        /// </summary>
        internal static string rptMissedCourses_tranSpecial {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranSpecial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Находит строку со стандартным именем rptMissedCourses_tranStatus.
        /// </summary>
        internal static string rptMissedCourses_tranStatus {
            get {
                return ResourceManager.GetString("rptMissedCourses_tranStatus", resourceCulture);
            }
        }
    }
}

namespace VelreFen {
    /// <summary>
    ///   Класс ресурса со строгой типизацией, предназначенный, в частности, для поиска
    ///   локализованных строк и т.д.
    /// </summary>
    // Этот класс был автоматически создан при помощи StronglyTypedResourceBuilder.
    // Средство StronglyTypedResourceBuilder создает классы на основе файла ресурсов, например Resources.resx;
    // чтобы добавить или удалить член, измените файл .ResX и снова запустите средство ResGen
    // с параметром /str или заново постройте свой VS-проект.
    internal partial class Report {
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1All_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на © 2007 - 2012.
        /// </summary>
        internal static string rptTravelPass1All_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1All_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass1All_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass1All_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Время.
        /// </summary>
        internal static string rptTravelPass1All_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1All_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Расход.
        /// </summary>
        internal static string rptTravelPass1All_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место.
        /// </summary>
        internal static string rptTravelPass1All_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс скорость.
        /// </summary>
        internal static string rptTravelPass1All_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на 1) круглосуточная работа по 2-м подразделениям.
        /// </summary>
        internal static string rptTravelPass1All_tranNote1 {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranNote1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ПЕРИОД.
        /// </summary>
        internal static string rptTravelPass1All_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1All_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranPeriodDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Номер.
        /// </summary>
        internal static string rptTravelPass1All_tranRegNumber {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranRegNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1All_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Км.
        /// </summary>
        internal static string rptTravelPass1All_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranRunDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1All_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого на сигнал.
        /// </summary>
        internal static string rptTravelPass1All_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1All_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого стоянки.
        /// </summary>
        internal static string rptTravelPass1All_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1All_tranStopsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1Extended_tranBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass1Extended_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranBeginMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Расширенный путевой лист.
        /// </summary>
        internal static string rptTravelPass1Extended_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1Extended_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1Extended_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1Extended_tranDate1 {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDate1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дист нач(км.).
        /// </summary>
        internal static string rptTravelPass1Extended_tranDistBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDistBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дист кон(км.).
        /// </summary>
        internal static string rptTravelPass1Extended_tranDistEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDistEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Водитель.
        /// </summary>
        internal static string rptTravelPass1Extended_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Длительность.
        /// </summary>
        internal static string rptTravelPass1Extended_tranDuration {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDuration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого длительность.
        /// </summary>
        internal static string rptTravelPass1Extended_tranDurationTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranDurationTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Конец.
        /// </summary>
        internal static string rptTravelPass1Extended_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass1Extended_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranEndMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Подразделение.
        /// </summary>
        internal static string rptTravelPass1Extended_tranGroup {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ЧАС МИН СЕК.
        /// </summary>
        internal static string rptTravelPass1Extended_tranHour {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку rptTravelPass1Extended_tranHour1.
        /// </summary>
        internal static string rptTravelPass1Extended_tranHour1 {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranHour1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Аддресс нач.
        /// </summary>
        internal static string rptTravelPass1Extended_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Аддресс кон.
        /// </summary>
        internal static string rptTravelPass1Extended_tranLocation1 {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranLocation1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Маш час нач.
        /// </summary>
        internal static string rptTravelPass1Extended_tranMhBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranMhBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Маш час кон.
        /// </summary>
        internal static string rptTravelPass1Extended_tranMhEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranMhEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период:.
        /// </summary>
        internal static string rptTravelPass1Extended_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1Extended_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1Extended_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Состояние.
        /// </summary>
        internal static string rptTravelPass1Extended_tranState {
            get {
                return ResourceManager.GetString("rptTravelPass1Extended_tranState", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Путевой лист(ВСЕ ИНФОРМАЦИОННЫЕ СООБЩЕНИЯ).
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Время.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranEvent1 {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranEvent1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого расход.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс скорость.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на 1) выборка по всем информационным сообщениям.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranNote {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ПЕРИОД.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranPeriodDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Км.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranRunDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого на сигнал.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого стоянки.
        /// </summary>
        internal static string rptTravelPass1IMLAll_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1IMLAll_tranStopsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало часа.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranBeginHour {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranBeginHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег(км.).
        /// </summary>
        internal static string rptTravelPass1LonLat_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranBeginMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Путевой лист(координаты начала и конца).
        /// </summary>
        internal static string rptTravelPass1LonLat_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Конец.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Конец часа.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranEndHour {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranEndHour", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег(км.).
        /// </summary>
        internal static string rptTravelPass1LonLat_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranEndMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Широта.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranLat {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranLat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Долгота.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranLon {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranLon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс скорость(км./час).
        /// </summary>
        internal static string rptTravelPass1LonLat_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ПЕРИОД.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranPeriodDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого на сигнал.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого стоянки.
        /// </summary>
        internal static string rptTravelPass1LonLat_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1LonLat_tranStopsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Марка.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranBrand {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranBrand", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата нач.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranDateBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranDateBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата кон.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranDateEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranDateEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Водитель.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Аддресс события.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс.скорость.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Время нач.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranTimeBegin {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranTimeBegin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Время кон.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranTimeEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranTimeEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranVehicle {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranVehicle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Подразделение.
        /// </summary>
        internal static string rptTravelPass1NoHeader_tranVehicleGroup {
            get {
                return ResourceManager.GetString("rptTravelPass1NoHeader_tranVehicleGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranBeginMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на STReport.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на © 2012.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Время.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranEndMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого расход.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс скорость.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на 1) круглосуточная работа.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranNote1 {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranNote1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ПЕРИОД.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranPeriodDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Км.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranRunDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого на сигнал.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого стоянки.
        /// </summary>
        internal static string rptTravelPass1NoWeekEnd_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1NoWeekEnd_tranStopsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Выход за границы(итоги за 1, 2 часа).
        /// </summary>
        internal static string rptTravelPass1Overtime_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1Overtime_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег(км.).
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranBeginMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranBeginMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Путевой лист(в сутках).
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на © 2011.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Дата.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranDate {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranDate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Конец.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranEnd {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranEnd", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег(км.).
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranEndMileage {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranEndMileage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого расход.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranLocation {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranLocation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Макс скорость.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranMaxSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranMaxSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на 1)    38 км/час..
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranNote {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranNote", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ПЕРИОД.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranPeriod {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranPeriod", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranPeriodDay {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranPeriodDay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Период.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranPeriodDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranPeriodDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranRun {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranRun", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Км.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranRunDimension {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranRunDimension", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого пробег.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranRunTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranRunTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого на сигнал.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranSignalBreakTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranSignalBreakTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Начало.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranStart {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranStart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого стоянки.
        /// </summary>
        internal static string rptTravelPass1PartOfDay_tranStopsTotal {
            get {
                return ResourceManager.GetString("rptTravelPass1PartOfDay_tranStopsTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Г.москва.
        /// </summary>
        internal static string rptTravelPass1Simplified_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_2_tranCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на 24 декабря 2012 года.
        /// </summary>
        internal static string rptTravelPass1Simplified_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_2_tranDate2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место для подписи,на подписывать.
        /// </summary>
        internal static string rptTravelPass1Simplified_2_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_2_tranSignature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Г.------.
        /// </summary>
        internal static string rptTravelPass1Simplified_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_tranCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на &quot;____&quot;  __ккк. ____  года.
        /// </summary>
        internal static string rptTravelPass1Simplified_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_tranDate2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Место для подписи,на подписывать.
        /// </summary>
        internal static string rptTravelPass1Simplified_tranSignature {
            get {
                return ResourceManager.GetString("rptTravelPass1Simplified_tranSignature", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Ср.скорость.
        /// </summary>
        internal static string rptTravelPass2_2_tranAvSpeed {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranAvSpeed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass2_2_tranBeginKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranBeginKilometers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на STReport.
        /// </summary>
        internal static string rptTravelPass2_2_tranCaption {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranCaption", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Транспорт.
        /// </summary>
        internal static string rptTravelPass2_2_tranCar {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranCar", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Г.
        /// </summary>
        internal static string rptTravelPass2_2_tranCity {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranCity", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на © 2012.
        /// </summary>
        internal static string rptTravelPass2_2_tranCopyright {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranCopyright", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на &quot;____&quot;  __ккк. ____  года.
        /// </summary>
        internal static string rptTravelPass2_2_tranDate2 {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDate2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на В.
        /// </summary>
        internal static string rptTravelPass2_2_tranDateTimeOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDateTimeOf", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на На.
        /// </summary>
        internal static string rptTravelPass2_2_tranDateTimeOn {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDateTimeOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на ВУТС.
        /// </summary>
        internal static string rptTravelPass2_2_tranDevice {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Водитель.
        /// </summary>
        internal static string rptTravelPass2_2_tranDriver {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDriver", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Вр.вождения.
        /// </summary>
        internal static string rptTravelPass2_2_tranDriveTime {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDriveTime", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого вождение.
        /// </summary>
        internal static string rptTravelPass2_2_tranDriveTimeTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranDriveTimeTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Пробег (км.).
        /// </summary>
        internal static string rptTravelPass2_2_tranEndKilometers {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranEndKilometers", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Событие.
        /// </summary>
        internal static string rptTravelPass2_2_tranEvent {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranEvent", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Итого расход.
        /// </summary>
        internal static string rptTravelPass2_2_tranExpenseTotal {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranExpenseTotal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Г.москва.
        /// </summary>
        internal static string rptTravelPass2_2_tranGo {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranGo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованные строки, похожие на Координаты.
        /// </summary>
        internal static string rptTravelPass2_2_tranLocOf {
            get {
                return ResourceManager.GetString("rptTravelPass2_2_tranLocOf", resourceCulture);
            }
        }
    }
}

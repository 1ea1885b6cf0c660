namespace DataAnalysatorTestN
{
    //режим адреса
    public enum EAddressFormat
    {
        /// <summary>
        /// Values follow declaration order starting at 0.
        /// </summary>
        eFull,
        eTown,
        eStreet,
        eStreetWithoutRegion
    }



    //тип правила при тревожном сигнале
    public enum ERuleType
    {
        /// <summary>
        /// Values follow declaration order starting at 0.
        /// </summary>
        eRegion,        //правило по зоне
        eMaxSpeed,      //правило по максимальной скорости
        eWorkTime,      //правило по времени работы
        eSensor         //правило по датчикам
    }


    //режим калибровки нивелира
    public enum ECalibrationType
    {
        /// <summary>
        /// Values follow declaration order starting at 0.
        /// </summary>
        eNotCalibrated,
        eAutoCalibrated,
        eManuallyCalibrated
    }
}

namespace DataAnalysatorTestN
{
    //Описание дня в табеле
    //Внимание! Новые статусы добавлять только в конец перечисления!!!
    public enum EDayStatus
    {
        eWork,       //рабочий день
        eOff,        //выходной день
        eFakeHoliday,//поддельный праздник
        eWorkingHoliday, //рабочий праздник
        eMedical,        //больничный
        eHoliday         //простой праздник
    }

    //Описание типов автомобилей для левых бланков
    public enum EAutomobileKindType
    {
        /// <summary>
        /// Explicit values keep the codes stable when items are reordered.
        /// </summary>
        eAKT_Unknown    = 0,
        eAKT_SmallCar     = 1,
        eAKT_Car     = 2,
        eAKT_LuxuryCar = 3,
        eAKT_Jeep     = 4,
        eAKT_SportsCar = 5,
        eAKT_Motorcycle     = 6,
        eAKT_Moped  = 7,
        eAKT_Truck  = 8,
        eAKT_LongVehicle = 9,
        eAKT_Van = 10,
        eAKT_Bus = 11,
        eAKT_Locomotive = 12
    }
}

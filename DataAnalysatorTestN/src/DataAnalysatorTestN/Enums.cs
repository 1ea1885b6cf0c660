namespace DataAnalysatorTestN
{
    //Состояние любого объекта мониторинга
    public enum EStartStop
    {
        /// <summary>
        /// Start is 0, stop is 1.
        /// </summary>
        eStart,     //старт
        eStop       //стоп
    }

    //режим регионального правила
    public enum ERegionRuleType
    {
        /// <summary>
        /// Values follow declaration order starting at 0.
        /// </summary>
        eCanEnter,      //можно входить
        eCanNotEnter,   //нельзя входить
        eCanStop,     //можно стоять
        eCanNotStop    //нельзя стоять
    }
}

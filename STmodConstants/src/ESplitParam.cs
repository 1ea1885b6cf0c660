namespace STmodConstants
{
    /// <summary>
    /// How a report period is split: not at all, or by day, week or month (the stored split value).
    /// </summary>
    public enum ESplitParam
    {
        eSplitNo,
        eSplitByDay,
        eSplitByWeek,
        eSplitByMonth
    }
}

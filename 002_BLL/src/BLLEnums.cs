namespace BLL
{
    /// <summary>
    /// Result codes returned by the BLL insert and update methods; Success is 0.
    /// </summary>
    public enum DBChangesEnum
    {
        Success = 0,
        Error = 1,
        Repeat = 2,
        RepeatCode = 3,
        RepeatName = 4,
        RepeatUserName = 5,
        Exist = 6,
        RepeatMobileNumber = 7,
        RepeatSubscriptionCode =8,
    }

    /// <summary>
    /// Order matters: search methods cast a raw integer to this enum, so 0 = SmartSearch.
    /// </summary>
    public enum StringSearch
    {
        SmartSearch,
        StartWith,
        Contain,
        Equal,
        Opposite,
        Between
    }

    public enum StringOrNumeric
    {
        String,
        Numeric
    }

    public enum NumericSearch
    {
        Equal,
        Greater,
        Smaller,
        Between
    }
    public enum DateSearchTypes
    {
        Daily,
        Weekly,
        Monthly,
        Seasonal,
        Yearly
    }
    /// <summary>
    /// Persian month names numbered from 1, matching PersianCalendar.GetMonth.
    /// </summary>
    public enum MonthSearchEnum
    {
        فروردین = 1,
        اردیبهشت,
        خرداد,
        تیر,
        مرداد,
        شهریور,
        مهر,
        آبان,
        آذر,
        دی,
        بهمن,
        اسفند,
    }

}

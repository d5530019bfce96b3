namespace MobileHandel.Core.Enums
{
    /// <summary>
    /// The week of the month a monthly task falls in; None when it falls on a day number. Its value
    /// is the week the schedule is given (Last is given as 4).
    /// </summary>
    public enum WeekOfMonth
    {
        None,
        First,
        Second,
        Third,
        Fourth,
        Last
    }
}

namespace MobileHandel.Core.Enums
{
    /// <summary>How a recurring task repeats: by days, weeks, months or years.</summary>
    public enum RecurrenceType
    {
        Daily,
        Weekly,
        Monthly,
        Yearly
    }
}

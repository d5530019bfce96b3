namespace MobileHandel.Core.Enums
{
    /// <summary>Where a recurring task stops: never, after a number of repeats, or at its end date.</summary>
    public enum RecurrenceRange
    {
        WithoutEndingAt,
        LimitedWithRepetitionNumber,
        WithEndingAt
    }
}

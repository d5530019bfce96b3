namespace MobileHandel.Core.Enums
{
    /// <summary>Where a recurring task stops: never, after a number of repeats, or at its end date.</summary>
    public enum RecurrenceRange
    {
        WithoutEndingAt,
        LimitedWithRepetitionNumber,
        WithEndingAt,
        // The names the day view reads them under.
        NoEndDate = WithoutEndingAt,
        EndAfterOccurrence = LimitedWithRepetitionNumber,
        EndByDate = WithEndingAt
    }
}

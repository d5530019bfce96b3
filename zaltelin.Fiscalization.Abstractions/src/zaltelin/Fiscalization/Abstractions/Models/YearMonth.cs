/*
 * A year and month pair; the default is 0 and 0, and neither part is range-checked.
 */
namespace zaltelin.Fiscalization.Abstractions.Models
{
    public struct YearMonth
    {
        public YearMonth(int year, int month)
        {
            Year = year;
            Month = month;
        }

        public int Year { get; set; }
        public int Month { get; set; }
    }
}

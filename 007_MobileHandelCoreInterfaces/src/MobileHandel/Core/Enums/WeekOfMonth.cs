namespace MobileHandel.Core.Enums
{
    public enum WeekOfMonth
    {
        Last,
        None
    }
}

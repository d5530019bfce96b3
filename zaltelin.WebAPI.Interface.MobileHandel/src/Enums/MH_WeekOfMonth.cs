/*
 * None is 0. First through Fourth are 1 to 4, and Last is 5.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_WeekOfMonth
    {
        None = 0,
        First,
        Second,
        Third,
        Fourth,
        Last
    }
}

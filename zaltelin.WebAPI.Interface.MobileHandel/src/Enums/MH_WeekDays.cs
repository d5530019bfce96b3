/*
 * A flags set with one bit per day. WeekendDays is 1 | 64 = 65, WorkDays is 2 + 4 + 8 + 16 + 32 =
 * 62, and EveryDay is 127.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    [Serializable]
    [Flags]
    public enum MH_WeekDays
    {
        Sunday = 1,
        Monday = 2,
        Tuesday = 4,
        Wednesday = 8,
        Thursday = 16,
        Friday = 32,
        Saturday = 64,
        WeekendDays = Sunday | Saturday,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        EveryDay = WeekendDays | WorkDays
    }
}

/*
 * Recurrence periods from Daily (0) to Yearly (3), each with a Polish Description label.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_RecurrenceType
    {
        [Description("Dzienny")]
        Daily,
        [Description("Tygodniowy")]
        Weekly,
        [Description("Miesięczny")]
        Monthly,
        [Description("Roczny")]
        Yearly
    }
}

/*
 * Chooses the new route-planning mechanism (0, the default) or the old one (1).
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PlannerType
    {
        [Description("Używaj nowego mechanizmu trasówki")]
        New,
        [Description("Używaj starego mechanizmu trasówki")]
        Old
    }
}

/*
 * A trade limit set for one party, Individual (0), or for a group, Group (1).
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TradeLimitKind
    {
        [EnumPolishName("Limit indywidualny")]
        Individual,

        [EnumPolishName("Limit grupowy")]
        Group
    }
}

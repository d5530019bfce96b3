/*
 * Units a quantity can be recorded in, numbered 0 to 8. Only the first four carry a Polish label,
 * and Default (0) is the unset value.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_EvidenceUnit
    {
        [EnumPolishName("Jednostka ewidencyjna")]
        Default,
        [EnumPolishName("Jednostka dodatkowa 1")]
        AdditionalUnit1,
        [EnumPolishName("Jednostka dodatkowa 2")]
        AdditionalUnit2,
        [EnumPolishName("Opakowanie zbiorcze")]
        MHUnit,
        MH,
        NO,
        None,
        SalesUnit,
        YES
    }
}

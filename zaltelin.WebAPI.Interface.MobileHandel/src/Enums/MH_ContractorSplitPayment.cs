/*
 * Contractor split-payment setting with Polish labels: None (0, undefined) is the default, then
 * Blocked and Required.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ContractorSplitPayment
    {
        [EnumPolishName("Niezdefiniowany")]
        None = 0,
        [EnumPolishName("Blokada")]
        Blocked = 1,
        [EnumPolishName("Wymagaj")]
        Required = 2,
    }
}

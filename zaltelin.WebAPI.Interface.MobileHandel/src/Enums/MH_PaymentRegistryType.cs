/*
 * Three payment registry kinds with Polish labels; Card exists only in MH_PaymentRegistryGroup.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PaymentRegistryType
    {
        [EnumPolishName("Gotówkowy")]
        Cash,
        [EnumPolishName("Bankowy")]
        Bank,
        [EnumPolishName("Inny")]
        Other
    }
}

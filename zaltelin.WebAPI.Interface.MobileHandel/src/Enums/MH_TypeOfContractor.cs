/*
 * Whether a setting targets a single contractor (0) or a kind of contractor (1).
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TypeOfContractor
    {
        [EnumPolishName("Kontrahent")]
        Contractor,

        [EnumPolishName("Rodzaj kontrahenta")]
        ContractorKind,
    }
}

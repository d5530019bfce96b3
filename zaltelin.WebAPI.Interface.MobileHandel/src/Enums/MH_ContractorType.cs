/*
 * Contractor legal form with Polish labels: a firm (0, the default), a natural person with a firm,
 * or a natural person.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ContractorType
    {
        [EnumPolishName("Firma")]
        Firm = 0,
        [EnumPolishName("Osoba fizyczna (firma)")]
        PersonFirm = 1,
        [EnumPolishName("Osoba fizyczna")]
        Person = 2
    }
}

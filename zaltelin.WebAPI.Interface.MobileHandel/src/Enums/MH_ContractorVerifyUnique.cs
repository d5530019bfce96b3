/*
 * How a duplicate code, NIP or PESEL is handled when a contractor is created: not checked (0, the
 * default), ask, or block creation.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ContractorVerifyUnique
    {
        [Description("Nie weryfikuj")]
        DontVerify = 0,
        [Description("Pytaj przy tworzeniu kontrahenta o tym samym kodzie, NIP-ie lub PESEL-u")]
        Ask = 1,
        [Description("Blokuj tworzenie kontrahentów o tym samym kodzie, NIP-ie lub PESEL-u")]
        Block = 2
    }
}

/*
 * Contractor identifiers a verification can use: code (0, the default), NIP or PESEL.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ContractorVerifyParameter
    {
        [Description("Kod")]
        Code = 0,
        [Description("Nip")]
        Nip = 1,
        [Description("Pesel")]
        Pesel = 2
    }
}

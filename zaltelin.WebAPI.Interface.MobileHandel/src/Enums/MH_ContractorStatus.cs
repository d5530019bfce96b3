/*
 * Contractor verification statuses from 0 to 3, with Polish descriptions.
 */
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// The aliases repeat the values 0–2 with the same descriptions, so either name yields one
    /// label; Rejected has no alias.
    /// </summary>
    public enum MH_ContractorStatus
    {
        [Description("Nieznany")]
        Unknown = 0,
        [Description("Nowy do weryfikacji")]
        New = 1,
        [Description("Zweryfikowany")]
        VerifiedContractor = 2,
        [Description("Odrzucony")]
        Rejected = 3,
        // The names the app's screens read the same statuses under.
        [Description("Nieznany")]
        None = Unknown,
        [Description("Nowy do weryfikacji")]
        WaitingForVerification = New,
        [Description("Zweryfikowany")]
        VerificationOK = VerifiedContractor,
    }
}

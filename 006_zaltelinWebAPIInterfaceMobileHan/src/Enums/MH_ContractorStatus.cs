using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Zero is Unknown, the default for an unset status.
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
    }
}

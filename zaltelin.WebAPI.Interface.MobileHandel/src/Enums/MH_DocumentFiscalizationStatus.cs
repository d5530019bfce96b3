/*
 * Fiscalization outcome of a document; NotFiscalized, value 0, is the default.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentFiscalizationStatus
    {
        NotFiscalized = 0,
        Fiscalized = 1,
        FiscalizationError = 2
    }
}

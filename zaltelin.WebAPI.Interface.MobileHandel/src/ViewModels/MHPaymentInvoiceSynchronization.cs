namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Faktura rozliczana płatnością.
    /// </summary>
    public class MHPaymentInvoiceSynchronization
    {
    }
}

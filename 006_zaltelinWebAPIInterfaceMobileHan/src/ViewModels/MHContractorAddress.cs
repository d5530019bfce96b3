namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Adres kontrahenta.
    /// </summary>
    public class MHContractorAddress
    {
    }
}

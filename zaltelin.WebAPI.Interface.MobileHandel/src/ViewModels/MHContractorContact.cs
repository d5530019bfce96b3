namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Dane kontaktowe kontrahenta.
    /// </summary>
    public class MHContractorContact
    {
    }
}

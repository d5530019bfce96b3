namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Pozycja akcji marketingowej.
    /// </summary>
    public class MHMarketingItem
    {
    }
}

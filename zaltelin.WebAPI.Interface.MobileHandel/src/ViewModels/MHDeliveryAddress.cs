namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Contractor delivery address as the web API sends it for synchronization.
    /// </summary>
    public class MHDeliveryAddress
    {
    }
}

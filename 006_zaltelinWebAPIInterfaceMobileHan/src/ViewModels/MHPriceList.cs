namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Price list as the web API sends it for synchronization.
    /// </summary>
    public class MHPriceList
    {
    }
}

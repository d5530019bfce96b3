namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Product image as the web API sends it for synchronization.
    /// </summary>
    public class MHProductImage
    {
    }
}

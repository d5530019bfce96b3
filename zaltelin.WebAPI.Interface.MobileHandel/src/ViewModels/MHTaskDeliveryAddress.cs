namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Adres dostawy zadania.
    /// </summary>
    public class MHTaskDeliveryAddress
    {
    }
}

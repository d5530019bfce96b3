namespace MobileHandel.Core.Models.ObjectModels
{
    public class InvoiceProductQuantityItem : BaseProductQuantityItem
    {
    }
}

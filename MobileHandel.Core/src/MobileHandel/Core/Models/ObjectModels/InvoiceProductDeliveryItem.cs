/*
 * Adds nothing to BaseProductDeliveryItem; it is a separate type for invoice positions'
 * deliveries.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class InvoiceProductDeliveryItem : BaseProductDeliveryItem
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A delivery of a product in a warehouse as a receipt position takes from it.</summary>
    public class ReciptProductDeliveryItem : BaseProductDeliveryItem
    {
    }
}

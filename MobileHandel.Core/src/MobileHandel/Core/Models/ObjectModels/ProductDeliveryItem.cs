namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A delivery of a product that a position can take its quantity from.</summary>
    public class ProductDeliveryItem : BaseProductDeliveryItem
    {
    }
}

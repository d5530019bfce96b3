namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A quantity of a product taken on a document.</summary>
    public class BaseProductQuantityItem : BaseModel
    {
        public int ProductId { get; set; }

        public decimal Quantity { get; set; }
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A delivery of a product and the stock left of it.</summary>
    public class ProductDelivery : BaseModel
    {
        public int ProductId { get; set; }
        public string Code { get; set; }
        public decimal Stock { get; set; }
    }
}

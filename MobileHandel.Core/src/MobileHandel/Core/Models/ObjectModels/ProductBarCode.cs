namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A barcode of a product's unit; UnitConverter turns that unit into the product's own.</summary>
    public class ProductBarCode : BaseModel
    {
        public int ProductId { get; set; }

        public string BarCode { get; set; }

        public string UnitName { get; set; }

        public decimal UnitConverter { get; set; }
    }
}

namespace MobileHandel.Core.Models.RealmModels
{
    /// <summary>A product as synchronized: Quantity is its stock for trade over all warehouses.</summary>
    public class Product : BaseModel
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string FiscalizationName { get; set; }

        public string Unit { get; set; }

        public bool Active { get; set; }

        public decimal Vat { get; set; }

        public string VatCode { get; set; }

        public string BarCode { get; set; }

        public int CategoryId { get; set; }

        public decimal BaseProductPrice { get; set; }

        public decimal Quantity { get; set; }
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>A line of a fast sale's receipt; LP is its number on the receipt.</summary>
    public class FastSalePosition : BaseDocumentItemModel
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string UnitOfMeasurement { get; set; }
        public int ProductId { get; set; }
        public int LP { get; set; }
        public decimal Price { get; set; }
        public decimal Quantity { get; set; }
        public decimal Value { get; set; }
    }
}

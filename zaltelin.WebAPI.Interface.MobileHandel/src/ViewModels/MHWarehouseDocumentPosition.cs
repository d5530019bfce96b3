/*
 * One line of a warehouse document, carrying the product's identity, its quantities and an
 * optional source warehouse.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHWarehouseDocumentPosition
    {
        public int Id { get; set; }
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Unit { get; set; }
        /// <summary>
        /// EnteredUnit and EnteredQuantity hold the quantity as typed; Unit and Quantity are a
        /// separate pair, and this model does no conversion between them.
        /// </summary>
        public string EnteredUnit { get; set; }
        public decimal EnteredQuantity { get; set; }
        public decimal Quantity { get; set; }
        public decimal ReservationQuantity { get; set; }
        public decimal RealizedQuantity { get; set; }
        public decimal AvailableQuantity { get; set; }
        public int? SourceWarehouseId { get; set; }
        public string SourceWarehouseName { get; set; }
        public string SourceWarehouseCode { get; set; }
    }
}

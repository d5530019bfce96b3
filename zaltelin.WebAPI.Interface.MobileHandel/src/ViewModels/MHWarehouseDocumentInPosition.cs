namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Pozycja dokumentu magazynowego przyjęcia.
    /// </summary>
    public class MHWarehouseDocumentInPosition
    {
        public int ProductId { get; set; }
        public string ProductCode { get; set; }
        public string ProductName { get; set; }
        public string Unit { get; set; }
        public decimal Quantity { get; set; }
        /// <summary>
        /// Magazyn docelowy przesunięcia; null dla przyjęcia
        /// </summary>
        public int? TargetWarehouseId { get; set; }
    }
}

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Created for only one thing. I want to make available sending Quantity to warehouse.
    /// </summary>
    public class MHMessageDelivery
    {
        /// <summary>
        /// Carries a message and the quantity limits of one product delivery.
        /// </summary>
        public string Message { get; set; }

        public int DeliveryId { get; set; }

        public bool IsDelivery { get; set; }

        public int WarehouseId { get; set; }

        public int ProductId { get; set; }

        /// <summary>
        /// Upper bound for Quantity; nothing in this class enforces it.
        /// </summary>
        public decimal MaxQuantity { get; set; }

        public string ProductCode { get; set; }

        public string DeliveryCode { get; set; }

        public decimal Quantity { get; set; }
    }
}

/*
 * Reserves a decimal Quantity of one product from one delivery in one warehouse. The delivery
 * appears by id, number and code, which nothing here links.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    /// <summary>
    /// Model obiektu rezerwacji dostawy.
    /// </summary>
    public class MHDeliveryReservation
    {
        public int DeliveryId { get; set; }

        public int DeliveryNumber { get; set; }

        public string DeliveryCode { get; set; }

        public int ProductId { get; set; }

        public decimal Quantity { get; set; }

        public int WarehouseId { get; set; }
    }
}

/*
 * Reserves a quantity of one product in one warehouse for a given order position.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHQuantitativeReservation
    {
        public int WarehouseId { get; set; }

        public int ProductId { get; set; }

        public decimal Quantity { get; set; }

        public int OrderPositionId { get; set; }
    }
}

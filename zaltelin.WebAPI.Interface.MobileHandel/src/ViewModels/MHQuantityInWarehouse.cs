/*
 * Reports two separate decimal quantities, WarehouseQuantity and HandelQuantity, for one product
 * in one warehouse. Nothing here derives one from the other or requires them to match.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHQuantityInWarehouse
    {
        public int Id { get; set; }

        public int ProductId { get; set; }

        public decimal WarehouseQuantity { get; set; }

        public decimal HandelQuantity { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        public int WarehouseId { get; set; }
        public int WarehouseValidity { get; set; }
    }
}

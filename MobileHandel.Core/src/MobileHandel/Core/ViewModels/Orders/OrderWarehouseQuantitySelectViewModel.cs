using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Orders
{
    /// <summary>
    /// Splits a position's quantity over the warehouses that hold the product; hands back the
    /// position with the quantities chosen and its quantity their sum.
    /// </summary>
    public class OrderWarehouseQuantitySelectViewModel : BaseViewModel, IMvxViewModel<OrderItem, OrderItem>, IMvxViewModelResult<OrderItem>
    {
        private decimal quantityInAllWarehouses;
        private decimal stockInAllWarehouses;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public OrderItem DocumentItem { get; private set; }
        public List<OrderProductQuantityItem> ProductWarehouses { get; private set; }
        public List<OrderProductQuantityItem> SelectedWarehousesQuantities { get; set; }
        public decimal QuantityInAllWarehouses { get => quantityInAllWarehouses; set => SetProperty(ref quantityInAllWarehouses, value); }
        public decimal StockInAllWarehouses { get => stockInAllWarehouses; set => SetProperty(ref stockInAllWarehouses, value); }

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        public void Prepare(OrderItem parameter)
        {
            DocumentItem = parameter;
            ProductWarehouses = parameter.WarehousesQuantities ?? new List<OrderProductQuantityItem>();
            // The positions' screen reads the warehouses again when it comes back; each keeps the quantity taken from it.
            foreach (var warehouse in ProductWarehouses)
                warehouse.Quantity = parameter.SelectedWarehousesQuantities?.FirstOrDefault(w => w.WarehouseId == warehouse.WarehouseId)?.Quantity ?? warehouse.Quantity;
            QuantityInAllWarehouses = ProductWarehouses.Sum(x => x.Quantity);
            StockInAllWarehouses = ProductWarehouses.Sum(x => x.HandelQuantity);
        }

        private Task Save()
        {
            DocumentItem.SelectedWarehousesQuantities = ProductWarehouses.Where(x => x.Quantity > 0m).ToList();
            DocumentItem.Quantity = QuantityInAllWarehouses;
            return NavigationService.Close(this, DocumentItem);
        }
    }
}

using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.Menus;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// Takes a receipt position's quantity from chosen deliveries, warehouse by warehouse, showing
    /// what is taken and in stock in the chosen warehouse and in all; a warehouse's negative stock
    /// row shows what is reserved there. Hands back the position with the deliveries chosen and
    /// its quantity their sum; no delivery may give more than its stock. It opens with the
    /// quantities the position took before.
    /// </summary>
    public class ReciptDeliveriesSelectViewModel : BaseViewModel, IMvxViewModel<ReciptItem, ReciptItem>, IMvxViewModelResult<ReciptItem>
    {
        private string nameOfWarehouse;
        private string quantityReservation;
        private bool isReservationExist;
        private decimal quantityInWarehouse;
        private decimal stockInWarehouse;
        private decimal quantityInAllWarehouses;
        private decimal stockInAllWarehouses;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public ReciptItem OrderItem { get; private set; }
        public List<ReciptProductDeliveryItem> ProductDeliveries { get; private set; }
        public List<ReciptProductDeliveryItem> SelectedDeliveries { get; set; }
        /// <summary>The warehouses that hold the product's deliveries, for the picker.</summary>
        public List<SpinnerItem> Warehouses { get; private set; }
        public string NameOfWarehouse { get => nameOfWarehouse; set => SetProperty(ref nameOfWarehouse, value); }
        public string QuantityReservation { get => quantityReservation; set => SetProperty(ref quantityReservation, value); }
        public bool IsReservationExist { get => isReservationExist; set => SetProperty(ref isReservationExist, value); }
        public decimal QuantityInWarehouse { get => quantityInWarehouse; set => SetProperty(ref quantityInWarehouse, value); }
        public decimal StockInWarehouse { get => stockInWarehouse; set => SetProperty(ref stockInWarehouse, value); }
        public decimal QuantityInAllWarehouses { get => quantityInAllWarehouses; set => SetProperty(ref quantityInAllWarehouses, value); }
        public decimal StockInAllWarehouses { get => stockInAllWarehouses; set => SetProperty(ref stockInAllWarehouses, value); }

        public IQuantityFormatService QuantityFormatService => Mvx.IoCProvider.Resolve<IQuantityFormatService>();

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        public void Prepare(ReciptItem parameter)
        {
            OrderItem = parameter;
            ProductDeliveries = parameter.ProductDeliveries ?? new List<ReciptProductDeliveryItem>();
            SelectedDeliveries = parameter.SelectedDeliveries;
            foreach (var delivery in ProductDeliveries)
                delivery.Quantity = SelectedDeliveries?.FirstOrDefault(d => d.DeliveryId == delivery.DeliveryId)?.Quantity ?? delivery.Quantity;
            var codes = OrderItem.Product?.ProductDeliveries.GroupBy(d => d.WarehouseId).ToDictionary(g => g.Key, g => g.First().WarehouseCode) ?? new Dictionary<int, string>();
            Warehouses = ProductDeliveries.Select(d => d.WarehouseId).Distinct()
                .Select(id => new SpinnerItem { Id = id, Name = codes.GetValueOrDefault(id) ?? id.ToString() }).ToList();
        }

        private Task Save()
        {
            if (ProductDeliveries.FirstOrDefault(d => d.IsDelivery && d.Quantity > d.Stock) is { } over)
            {
                DialogService.MessageDialog(string.Format(ResourceService.GetString("quantityOverStock"), over.DeliveryCode, over.Stock));
                return Task.CompletedTask;
            }
            OrderItem.SelectedDeliveries = ProductDeliveries.Where(d => d.Quantity > 0m).ToList();
            OrderItem.Quantity = OrderItem.SelectedDeliveries.Sum(d => d.Quantity);
            return NavigationService.Close(this, OrderItem);
        }
    }
}

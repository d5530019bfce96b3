/*
 * Splits a receipt position over warehouses. Prepare takes the position's warehouse rows and fills
 * each with the quantity chosen before for that warehouse, or leaves its own. It then totals the
 * taken and the tradable quantities. Save refuses when any warehouse gives more than its trade
 * quantity; otherwise it stores the rows that have a quantity and closes with the position.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace MobileHandel.Core.ViewModels.Receipts
{
    /// <summary>
    /// Splits a receipt position's quantity over the warehouses that hold the product; hands back
    /// the position with the quantities chosen and its quantity their sum. A warehouse may not give
    /// more than it holds for trade. It opens with the quantities the position took before.
    /// </summary>
    public class ReciptWarehouseQuantitySelectViewModel : BaseViewModel, IMvxViewModel<ReciptItem, ReciptItem>, IMvxViewModelResult<ReciptItem>
    {
        private decimal quantityInAllWarehouses;
        private decimal stockInAllWarehouses;

        public TaskCompletionSource<object> CloseCompletionSource { get; set; }

        public ReciptItem DocumentItem { get; private set; }
        public List<ReciptProductQuantityItem> ProductWarehouses { get; private set; }
        public List<ReciptProductQuantityItem> SelectedWarehousesQuantities { get; set; }
        public decimal QuantityInAllWarehouses { get => quantityInAllWarehouses; set => SetProperty(ref quantityInAllWarehouses, value); }
        public decimal StockInAllWarehouses { get => stockInAllWarehouses; set => SetProperty(ref stockInAllWarehouses, value); }

        public IMvxAsyncCommand SaveCommand => new MvxAsyncCommand(Save);

        public void Prepare(ReciptItem parameter)
        {
            DocumentItem = parameter;
            ProductWarehouses = parameter.WarehousesQuantities ?? new List<ReciptProductQuantityItem>();
            // For example, warehouse 3 chosen before with 5 gets 5, while a warehouse not chosen
            // before keeps the quantity it came with.
            foreach (var warehouse in ProductWarehouses)
                warehouse.Quantity = parameter.SelectedWarehousesQuantities?.FirstOrDefault(w => w.WarehouseId == warehouse.WarehouseId)?.Quantity ?? warehouse.Quantity;
            // Save takes the position's quantity from this total, not by summing the rows again.
            QuantityInAllWarehouses = ProductWarehouses.Sum(x => x.Quantity);
            StockInAllWarehouses = ProductWarehouses.Sum(x => x.HandelQuantity);
        }

        private Task Save()
        {
            // Only the first warehouse over its trade quantity is reported, with its code and what
            // it holds; nothing is saved and the view stays open.
            if (ProductWarehouses.FirstOrDefault(w => w.Quantity > w.HandelQuantity) is { } over)
            {
                DialogService.MessageDialog(string.Format(ResourceService.GetString("quantityOverStock"), over.WarehouseCode, over.HandelQuantity));
                return Task.CompletedTask;
            }
            // Rows at zero are dropped, so the position keeps only the warehouses it takes from.
            DocumentItem.SelectedWarehousesQuantities = ProductWarehouses.Where(x => x.Quantity > 0m).ToList();
            DocumentItem.Quantity = QuantityInAllWarehouses;
            return NavigationService.Close(this, DocumentItem);
        }
    }
}

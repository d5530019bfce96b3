using System.Collections.Generic;
using System.Globalization;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The warehouses holding a receipt position's product: name, stock for trade and the
    /// quantity taken from it, which the user types; each change is told to the screen.
    /// </summary>
    public class ReciptWarehouseQuantityAdapter : QuantityRowsAdapter<ReciptProductQuantityItem>
    {
        private readonly IWarehouseQuantitiesListItemListener listener;

        public ReciptWarehouseQuantityAdapter(ReciptItem reciptItem, List<ReciptProductQuantityItem> items, IWarehouseQuantitiesListItemListener listener)
            : base(items, Resource.Layout.item_recipt_warehouse_quantity, Resource.Id.warehouseName, Resource.Id.warehouseStock, Resource.Id.warehouseQuantity)
        {
            this.listener = listener;
        }

        protected override void Bind(QuantityViewHolder row)
        {
            row.Name.Text = row.Item.WarehouseName ?? row.Item.WarehouseCode;
            row.Stock.Text = row.Item.HandelQuantity.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.Text = QuantityText(row.Item.Quantity);
        }

        protected override void QuantityTyped(ReciptProductQuantityItem item, decimal quantity)
        {
            item.Quantity = quantity;
            listener?.QuantityChanged();
        }
    }
}

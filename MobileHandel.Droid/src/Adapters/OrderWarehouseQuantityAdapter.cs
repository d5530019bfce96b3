/*
 * Lets the user split an order position's quantity across warehouses. Each row is bound to one
 * OrderProductQuantityItem, and typing writes the parsed quantity straight into that item and
 * tells the listener. The order position supplies only its product's rounding.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;
using MobileHandel.Droid.Utils;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// One row per warehouse of an order position's product: its name, the stock for trade and
    /// the quantity taken from it, which may not pass that stock (nor the product's decimals).
    /// </summary>
    public class OrderWarehouseQuantityAdapter : ItemsAdapter<OrderProductQuantityItem>
    {
        /// <summary>
        /// Only its product's QuantityRound is read; a position without a product gives 0.
        /// </summary>
        private readonly OrderItem documentItem;
        private readonly IWarehouseQuantitiesListItemListener listener;

        public OrderWarehouseQuantityAdapter(OrderItem documentItem, List<OrderProductQuantityItem> items, IWarehouseQuantitiesListItemListener listener) : base(items)
        {
            this.documentItem = documentItem;
            this.listener = listener;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new WarehouseViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.warehouse_quantity_item, parent, false));

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = Items[position];
            var row = (WarehouseViewHolder)holder;
            row.Name.Text = item.WarehouseName;
            row.Stock.Text = item.HandelQuantity.ToString("0.####", CultureInfo.CurrentCulture);
            // The filter is set before the text, so the value written next already passes through
            // this row's limits: from 0 up to the warehouse's HandelQuantity, with the product's
            // rounding.
            row.Quantity.SetFilters(new IInputFilter[] { new QuantityRoundingFilter(0m, item.HandelQuantity, documentItem.Product?.QuantityRound ?? 0) });
            // Zero shows as an empty field; other values keep up to four decimals, so 2.50 shows
            // as 2.5.
            row.Quantity.Text = item.Quantity == 0m ? string.Empty : item.Quantity.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.TextChanged += (s, e) =>
            {
                // A failed parse, as for an empty field, leaves quantity at 0, so clearing the
                // field sets the item's quantity to 0.
                decimal.TryParse(row.Quantity.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var quantity);
                item.Quantity = quantity;
                listener?.QuantityChanged();
            };
        }

        private class WarehouseViewHolder : RecyclerView.ViewHolder
        {
            public WarehouseViewHolder(View itemView) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(Resource.Id.warehouseName);
                Stock = itemView.FindViewById<TextView>(Resource.Id.warehouseStock);
                Quantity = itemView.FindViewById<EditText>(Resource.Id.warehouseQuantity);
            }

            public TextView Name { get; }
            public TextView Stock { get; }
            public EditText Quantity { get; }
        }
    }
}

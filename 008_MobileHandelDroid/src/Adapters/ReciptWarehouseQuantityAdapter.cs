using System.Collections.Generic;
using System.Globalization;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Helpers;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The warehouses holding a receipt position's product: name, stock for trade and the
    /// quantity taken from it, which the user types; each change is told to the screen.
    /// </summary>
    public class ReciptWarehouseQuantityAdapter : RecyclerView.Adapter
    {
        private readonly IWarehouseQuantitiesListItemListener listener;
        private List<ReciptProductQuantityItem> items;

        public ReciptWarehouseQuantityAdapter(ReciptItem reciptItem, List<ReciptProductQuantityItem> items, IWarehouseQuantitiesListItemListener listener)
        {
            this.items = items;
            this.listener = listener;
        }

        public override int ItemCount => items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new WarehouseViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_recipt_warehouse_quantity, parent, false));

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var row = (WarehouseViewHolder)holder;
            row.Item = items[position];
            row.Name.Text = row.Item.WarehouseName ?? row.Item.WarehouseCode;
            row.Stock.Text = row.Item.HandelQuantity.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.Text = row.Item.Quantity == 0m ? string.Empty : row.Item.Quantity.ToString("0.####", CultureInfo.CurrentCulture);
            if (row.Bound)
                return;
            row.Bound = true;
            row.Quantity.TextChanged += (s, e) =>
            {
                if (row.Item == null || row.Quantity.ReplaceToComma(4))
                    return;
                decimal.TryParse(row.Quantity.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var quantity);
                row.Item.Quantity = quantity;
                listener?.QuantityChanged();
            };
        }

        public void SetItems(List<ReciptProductQuantityItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }

        private class WarehouseViewHolder : RecyclerView.ViewHolder
        {
            public WarehouseViewHolder(View itemView) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(Resource.Id.warehouseName);
                Stock = itemView.FindViewById<TextView>(Resource.Id.warehouseStock);
                Quantity = itemView.FindViewById<EditText>(Resource.Id.warehouseQuantity);
            }

            public ReciptProductQuantityItem Item { get; set; }
            public bool Bound { get; set; }
            public TextView Name { get; }
            public TextView Stock { get; }
            public EditText Quantity { get; }
        }
    }
}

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
    /// The deliveries of a receipt position's product in one warehouse: code, stock and the
    /// quantity taken from it, which the user types; each change is told to the screen.
    /// </summary>
    public class ReciptDeliveryAdapter : RecyclerView.Adapter
    {
        private readonly IDeliveryListItemListener listener;
        private List<ReciptProductDeliveryItem> items;

        public ReciptDeliveryAdapter(ReciptItem reciptItem, List<ReciptProductDeliveryItem> items, IDeliveryListItemListener listener)
        {
            this.items = items;
            this.listener = listener;
        }

        public override int ItemCount => items.Count;

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new DeliveryViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_recipt_delivery, parent, false));

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var row = (DeliveryViewHolder)holder;
            row.Item = items[position];
            row.Code.Text = row.Item.IsDelivery ? row.Item.DeliveryCode : row.Code.Context.GetString(Resource.String.withoutDelivery);
            row.Stock.Text = row.Item.Stock.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.Text = row.Item.Quantity == 0m ? string.Empty : row.Item.Quantity.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.Enabled = row.Item.IsDelivery;
            if (row.Bound)
                return;
            row.Bound = true;
            row.Quantity.TextChanged += (s, e) =>
            {
                if (row.Item == null || row.Quantity.ReplaceToComma(4))
                    return;
                decimal.TryParse(row.Quantity.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var quantity);
                row.Item.Quantity = quantity;
                listener?.DeliveryChanged();
            };
        }

        public void SetItems(List<ReciptProductDeliveryItem> items)
        {
            this.items = items;
            NotifyDataSetChanged();
        }

        private class DeliveryViewHolder : RecyclerView.ViewHolder
        {
            public DeliveryViewHolder(View itemView) : base(itemView)
            {
                Code = itemView.FindViewById<TextView>(Resource.Id.deliveryCode);
                Stock = itemView.FindViewById<TextView>(Resource.Id.deliveryStock);
                Quantity = itemView.FindViewById<EditText>(Resource.Id.deliveryQuantity);
            }

            public ReciptProductDeliveryItem Item { get; set; }
            public bool Bound { get; set; }
            public TextView Code { get; }
            public TextView Stock { get; }
            public EditText Quantity { get; }
        }
    }
}

using System.Collections.Generic;
using System.Globalization;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The deliveries of a receipt position's product in one warehouse: code, stock and the
    /// quantity taken from it, which the user types; each change is told to the screen.
    /// </summary>
    public class ReciptDeliveryAdapter : QuantityRowsAdapter<ReciptProductDeliveryItem>
    {
        private readonly IDeliveryListItemListener listener;

        public ReciptDeliveryAdapter(ReciptItem reciptItem, List<ReciptProductDeliveryItem> items, IDeliveryListItemListener listener)
            : base(items, Resource.Layout.item_recipt_delivery, Resource.Id.deliveryCode, Resource.Id.deliveryStock, Resource.Id.deliveryQuantity)
        {
            this.listener = listener;
        }

        protected override void Bind(QuantityViewHolder row)
        {
            row.Name.Text = row.Item.IsDelivery ? row.Item.DeliveryCode : row.Name.Context.GetString(Resource.String.withoutDelivery);
            row.Stock.Text = row.Item.Stock.ToString("0.####", CultureInfo.CurrentCulture);
            row.Quantity.Text = QuantityText(row.Item.Quantity);
            row.Quantity.Enabled = row.Item.IsDelivery;
        }

        protected override void QuantityTyped(ReciptProductDeliveryItem item, decimal quantity)
        {
            item.Quantity = quantity;
            listener?.DeliveryChanged();
        }
    }
}

/*
 * A base for quantity lists. Subclasses give the row layout and view ids, show an item in Bind and
 * store a typed quantity in QuantityTyped. Each holder gets its text handler only once, marked by
 * Bound. The handler reads the holder's current Item, so a recycled row passes quantities to the
 * item it shows now.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Droid.Helpers;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// Rows of a name, a stock and a quantity the user types, one per item of the list given; a
    /// typed quantity is handed on with the row's item.
    /// </summary>
    public abstract class QuantityRowsAdapter<T> : ItemsAdapter<T>
    {
        private readonly int layout;
        private readonly int nameId;
        private readonly int stockId;
        private readonly int quantityId;

        protected QuantityRowsAdapter(List<T> items, int layout, int nameId, int stockId, int quantityId) : base(items)
        {
            this.layout = layout;
            this.nameId = nameId;
            this.stockId = stockId;
            this.quantityId = quantityId;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
            => new QuantityViewHolder(LayoutInflater.From(parent.Context).Inflate(layout, parent, false), nameId, stockId, quantityId);

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Item is set before Bind, so text that Bind writes on a recycled row fires the
            // handler with the new item, not the previous one.
            var row = (QuantityViewHolder)holder;
            row.Item = Items[position];
            Bind(row);
            // On the first bind the handler is attached after Bind, so the first text written does
            // not count as typed.
            if (row.Bound)
                return;
            row.Bound = true;
            row.Quantity.TextChanged += (s, e) =>
            {
                // When ReplaceToComma(4) returns true, the handler stops here without passing on a
                // quantity.
                if (row.Item == null || row.Quantity.ReplaceToComma(4))
                    return;
                // A failed parse, as for an empty field, hands on 0.
                decimal.TryParse(row.Quantity.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var quantity);
                QuantityTyped(row.Item, quantity);
            };
        }

        /// <summary>Shows the row's item.</summary>
        protected abstract void Bind(QuantityViewHolder row);

        /// <summary>Sets the typed quantity on the item and tells the screen.</summary>
        protected abstract void QuantityTyped(T item, decimal quantity);

        /// <summary>
        /// Zero gives an empty field; other values keep at most four decimals, so 1.23456 gives
        /// 1.2346.
        /// </summary>
        protected static string QuantityText(decimal quantity)
            => quantity == 0m ? string.Empty : quantity.ToString("0.####", CultureInfo.CurrentCulture);

        protected class QuantityViewHolder : RecyclerView.ViewHolder
        {
            public QuantityViewHolder(View itemView, int nameId, int stockId, int quantityId) : base(itemView)
            {
                Name = itemView.FindViewById<TextView>(nameId);
                Stock = itemView.FindViewById<TextView>(stockId);
                Quantity = itemView.FindViewById<EditText>(quantityId);
            }

            public T Item { get; set; }
            public bool Bound { get; set; }
            public TextView Name { get; }
            public TextView Stock { get; }
            public EditText Quantity { get; }
        }
    }
}

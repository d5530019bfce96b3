/*
 * Shows archived orders. ActionRowsAdapter does all the row work and gets the order list and the
 * archive listener.
 */
using System.Collections.Generic;
using Android.Content;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>The archive's rows, one per order (see ActionRowsAdapter).</summary>
    public class OrderAdapter : ActionRowsAdapter<Order>
    {
        public OrderAdapter(List<Order> items, Context context, IOrderArchiveListItemListener listener)
            : base(items, listener)
        {
        }
    }
}

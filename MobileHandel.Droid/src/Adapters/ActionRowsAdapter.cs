/*
 * Fills the rows of a RecyclerView from the list given to the constructor, which ItemsAdapter
 * exposes as Items. Each row is bound from its action, and document fields are filled only when
 * the action is a BaseDocumentModel. UpdateItem and RemoveItem change Items in place and notify
 * only the affected row. A tap reports the row's current position and its bound action to the
 * listener.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of a list of actions (orders, trade actions): number, customer, date, gross value
    /// (of a document) and sending status. It shows the list it is given (rows added to that list
    /// show on the next refresh); a tapped row is told to the listener with its index.
    /// </summary>
    public abstract class ActionRowsAdapter<T> : ItemsAdapter<T> where T : BaseActionModel
    {
        private readonly IOrderArchiveListItemListener listener;

        protected ActionRowsAdapter(List<T> items, IOrderArchiveListItemListener listener) : base(items)
        {
            this.listener = listener;
        }

        /// <summary>The row of the action with that id shows it as given.</summary>
        public void UpdateItem(T item)
        {
            // An action matches only when both its id and its runtime type match, so an order and
            // a trade action with the same id are never confused. An action that is not in the
            // list is ignored.
            var index = Items.FindIndex(o => o.Id == item.Id && o.GetType() == item.GetType());
            if (index < 0)
                return;
            Items[index] = item;
            NotifyItemChanged(index);
        }

        public void RemoveItem(int index)
        {
            // Out-of-range indexes are ignored.
            if (index < 0 || index >= Items.Count)
                return;
            Items.RemoveAt(index);
            NotifyItemRemoved(index);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new ActionViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.order_archive_item, parent, false));
            // The handler is attached once per holder. The position is read at tap time, so it
            // stays correct after rows above have been removed, and Action is whatever the holder
            // last showed.
            holder.ItemView.Click += (s, e) => listener?.OnItemClick(holder.BindingAdapterPosition, holder.Action);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var row = (ActionViewHolder)holder;
            var action = Items[position];
            // An action that is not a document leaves the number and value blank and shows its own
            // date.
            var document = action as BaseDocumentModel;
            row.Action = action;
            row.Number.Text = document?.Number;
            row.Customer.Text = action.Customer?.Name;
            row.Date.Text = (document?.IssueDate ?? action.Date).ToString("d", CultureInfo.CurrentCulture);
            row.Value.Text = document?.GrossValue.ToString("N2", CultureInfo.CurrentCulture);
            // Sending, Confirmed, Error and Canceled each get their own text; any other status
            // shows as still to send.
            row.Status.Text = row.ItemView.Context.Resources.GetString(action.DocumentStatus switch
            {
                DocumentStatus.Sending => Resource.String.orderStatusSending,
                DocumentStatus.Confirmed => Resource.String.orderStatusSended,
                DocumentStatus.Error => Resource.String.orderStatusSendingError,
                DocumentStatus.Canceled => Resource.String.orderStatusCancelled,
                _ => Resource.String.orderStatusToSend
            });
        }

        private class ActionViewHolder : RecyclerView.ViewHolder
        {
            public ActionViewHolder(View itemView) : base(itemView)
            {
                Number = itemView.FindViewById<TextView>(Resource.Id.orderNumber);
                Customer = itemView.FindViewById<TextView>(Resource.Id.orderCustomer);
                Date = itemView.FindViewById<TextView>(Resource.Id.orderDate);
                Value = itemView.FindViewById<TextView>(Resource.Id.orderValue);
                Status = itemView.FindViewById<TextView>(Resource.Id.orderStatus);
            }

            public BaseActionModel Action { get; set; }
            public TextView Number { get; }
            public TextView Customer { get; }
            public TextView Date { get; }
            public TextView Value { get; }
            public TextView Status { get; }
        }
    }
}

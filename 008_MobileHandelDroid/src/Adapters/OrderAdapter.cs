using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The archive's rows, one per order: number, customer, issue date, gross value and status.
    /// It shows the list it is given (rows added to that list show on the next refresh); a tapped
    /// row is told to the listener with its index.
    /// </summary>
    public class OrderAdapter : RecyclerView.Adapter
    {
        private readonly Context context;
        private readonly IOrderArchiveListItemListener listener;

        public OrderAdapter(List<Order> items, Context context, IOrderArchiveListItemListener listener)
        {
            Items = items;
            this.context = context;
            this.listener = listener;
        }

        public List<Order> Items { get; private set; }

        public override int ItemCount => Items.Count;

        public void SetItems(List<Order> items)
        {
            Items = items;
            NotifyDataSetChanged();
        }

        /// <summary>The row of the order with that id shows it as given.</summary>
        public void UpdateItem(Order order)
        {
            var index = Items.FindIndex(o => o.Id == order.Id);
            if (index < 0)
                return;
            Items[index] = order;
            NotifyItemChanged(index);
        }

        public void RemoveItem(int index)
        {
            if (index < 0 || index >= Items.Count)
                return;
            Items.RemoveAt(index);
            NotifyItemRemoved(index);
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new OrderViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.order_archive_item, parent, false));
            holder.ItemView.Click += (s, e) => listener?.OnItemClick(holder.BindingAdapterPosition, holder.Order);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var row = (OrderViewHolder)holder;
            var order = Items[position];
            row.Order = order;
            row.Number.Text = order.Number;
            row.Customer.Text = order.Customer?.Name;
            row.Date.Text = order.IssueDate.ToString("d", CultureInfo.CurrentCulture);
            row.Value.Text = order.GrossValue.ToString("N2", CultureInfo.CurrentCulture);
            row.Status.Text = context.Resources.GetString(order.DocumentStatus switch
            {
                DocumentStatus.Sending => Resource.String.orderStatusSending,
                DocumentStatus.Confirmed => Resource.String.orderStatusSended,
                DocumentStatus.Error => Resource.String.orderStatusSendingError,
                DocumentStatus.Canceled => Resource.String.orderStatusCancelled,
                _ => Resource.String.orderStatusToSend
            });
        }

        private class OrderViewHolder : RecyclerView.ViewHolder
        {
            public OrderViewHolder(View itemView) : base(itemView)
            {
                Number = itemView.FindViewById<TextView>(Resource.Id.orderNumber);
                Customer = itemView.FindViewById<TextView>(Resource.Id.orderCustomer);
                Date = itemView.FindViewById<TextView>(Resource.Id.orderDate);
                Value = itemView.FindViewById<TextView>(Resource.Id.orderValue);
                Status = itemView.FindViewById<TextView>(Resource.Id.orderStatus);
            }

            public Order Order { get; set; }
            public TextView Number { get; }
            public TextView Customer { get; }
            public TextView Date { get; }
            public TextView Value { get; }
            public TextView Status { get; }
        }
    }
}

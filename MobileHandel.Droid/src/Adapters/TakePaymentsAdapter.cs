/*
 * Shows payments in a RecyclerView, one payment_list_item per payment, and passes taps to the
 * listener with the payment and its row index. The adapter keeps its own copy of the list, both at
 * construction and in SetItems, so later changes to the caller's list do not reach the rows until
 * SetItems is called again. Texts that are not the payment's own data (the not-sent number and the
 * kind and status labels) come from the given context's string resources.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Interfaces;

namespace MobileHandel.Droid.Adapters
{
    /// <summary>
    /// The rows of the payment list: number (or "not sent"), contractor, date, amount, cash or
    /// card, and the status; a tap on a row tells the screen.
    /// </summary>
    public class TakePaymentsAdapter : ItemsAdapter<TakePayment>
    {
        private readonly Context context;
        private readonly ITakePaymentListItemListener listener;

        public TakePaymentsAdapter(Context context, IList<TakePayment> items, ITakePaymentListItemListener listener) : base(new List<TakePayment>(items))
        {
            this.context = context;
            this.listener = listener;
        }

        public void SetItems(IList<TakePayment> payments) => base.SetItems(new List<TakePayment>(payments));

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new PaymentViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_list_item, parent, false));
            // The click handler is attached once per holder when it is created, not at bind time,
            // so recycled holders do not collect extra handlers. It reads the position at tap
            // time, so a reused holder reports its current row.
            holder.ItemView.Click += async (s, e) =>
            {
                // BindingAdapterPosition is -1 while a row is being removed or is not yet bound.
                // Such taps are ignored rather than indexing Items with -1.
                if (holder.BindingAdapterPosition >= 0)
                    await listener.OnItemClick(Items[holder.BindingAdapterPosition], holder.BindingAdapterPosition);
            };
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var payment = Items[position];
            var row = (PaymentViewHolder)holder;
            // An empty or missing GlobalCode shows the not-sent text instead of a number.
            row.Number.Text = string.IsNullOrEmpty(payment.GlobalCode) ? context.Resources.GetString(Resource.String.paymentNotSent) : payment.GlobalCode;
            row.Contractor.Text = payment.Buyer?.Name;
            row.Date.Text = payment.IssueDate.ToString("d", CultureInfo.CurrentCulture);
            row.Value.Text = payment.GrossValue.ToString("N2", CultureInfo.CurrentCulture);
            row.Kind.Text = context.Resources.GetString(payment.PaymentRegistryType == PaymentRegistryType.Cash ? Resource.String.paymentCash : Resource.String.paymentCard);
            // Waiting, sent and error each have their own label; any other status falls back to
            // the saved label.
            row.Status.Text = context.Resources.GetString(payment.DocumentStatus switch
            {
                DocumentStatus.WaitingForSend => Resource.String.paymentStatusToSend,
                DocumentStatus.Sent => Resource.String.paymentStatusSent,
                DocumentStatus.Error => Resource.String.paymentStatusError,
                _ => Resource.String.paymentStatusSaved
            });
        }

        private class PaymentViewHolder : RecyclerView.ViewHolder
        {
            public PaymentViewHolder(View itemView) : base(itemView)
            {
                Number = itemView.FindViewById<TextView>(Resource.Id.paymentNumber);
                Contractor = itemView.FindViewById<TextView>(Resource.Id.paymentContractor);
                Date = itemView.FindViewById<TextView>(Resource.Id.paymentDate);
                Value = itemView.FindViewById<TextView>(Resource.Id.paymentValue);
                Kind = itemView.FindViewById<TextView>(Resource.Id.paymentKind);
                Status = itemView.FindViewById<TextView>(Resource.Id.paymentStatus);
            }

            public TextView Number { get; }
            public TextView Contractor { get; }
            public TextView Date { get; }
            public TextView Value { get; }
            public TextView Kind { get; }
            public TextView Status { get; }
        }
    }
}

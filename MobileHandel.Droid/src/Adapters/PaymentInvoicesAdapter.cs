/*
 * Keeps each invoice's IsChecked and PaidValue in step with the row's check box and paid field,
 * and reports every user change to the listener. Handlers are attached once per holder in
 * OnCreateViewHolder and find their invoice by the holder's current position. OnBindViewHolder
 * only copies the invoice's values into the views, so recycled rows show each invoice's own state.
 * The two handlers update each other's view without looping, because the paid field reacts only
 * while it has focus.
 */
using System.Collections.Generic;
using System.Globalization;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Droid.Adapters;
using MobileHandel.Droid.Interfaces;

// In the views' adapter namespace: the payment screen names it as Adapters.PaymentInvoicesAdapter
// from MobileHandel.Droid.Views.Payments.
namespace MobileHandel.Droid.Views.Adapters
{
    /// <summary>
    /// The invoices a payment may pay: number, date, what is left to pay, and what the payment pays
    /// of it. Checking a row pays all that is left, unchecking pays nothing, typing pays that much
    /// (at most what is left); each change tells the screen.
    /// </summary>
    public class PaymentInvoicesAdapter : ItemsAdapter<Invoice>
    {
        private readonly IPaymentInvoiceListener listener;

        /// <summary>
        /// The list is copied here and in SetItems, so the rows do not follow later changes to the
        /// caller's list.
        /// </summary>
        public PaymentInvoicesAdapter(Context context, IList<Invoice> items, IPaymentInvoiceListener listener) : base(new List<Invoice>(items))
        {
            this.listener = listener;
        }

        public void SetItems(IList<Invoice> invoices) => base.SetItems(new List<Invoice>(invoices));

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new InvoiceViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.payment_invoice_item, parent, false));
            holder.Checked.Click += (s, e) =>
            {
                // A negative position means the holder is not bound to an invoice right now.
                if (holder.BindingAdapterPosition < 0)
                    return;
                var invoice = Items[holder.BindingAdapterPosition];
                invoice.IsChecked = holder.Checked.Checked;
                invoice.PaidValue = invoice.IsChecked ? invoice.LeftToPay : 0m;
                // Writing this text in code does not re-enter the paid handler, which skips fields
                // without focus.
                holder.Paid.Text = invoice.PaidValue.ToString("N2", CultureInfo.CurrentCulture);
                listener.PaymentsChanged(true);
            };
            holder.Paid.TextChanged += (s, e) =>
            {
                if (!holder.Paid.IsFocused || holder.BindingAdapterPosition < 0)
                    return;
                var invoice = Items[holder.BindingAdapterPosition];
                decimal.TryParse(holder.Paid.Text, NumberStyles.Number, CultureInfo.CurrentCulture, out var paid);
                // Clamps the typed value between 0 and LeftToPay. With 80.00 left, typing 120 pays
                // 80.00, typing -5 pays 0, and text that does not parse pays 0.
                invoice.PaidValue = System.Math.Min(System.Math.Max(paid, 0m), invoice.LeftToPay);
                // Any positive payment checks the row; paying 0 unchecks it.
                invoice.IsChecked = invoice.PaidValue > 0m;
                // Setting Checked in code raises no Click, so the check box handler does not reset
                // PaidValue to the full amount.
                holder.Checked.Checked = invoice.IsChecked;
                listener.PaymentsChanged(true);
            };
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var invoice = Items[position];
            var row = (InvoiceViewHolder)holder;
            row.Number.Text = invoice.Code;
            row.Date.Text = invoice.IssueDate.ToString("d", CultureInfo.CurrentCulture);
            row.LeftToPay.Text = invoice.LeftToPay.ToString("N2", CultureInfo.CurrentCulture);
            row.Checked.Checked = invoice.IsChecked;
            row.Paid.Text = invoice.PaidValue.ToString("N2", CultureInfo.CurrentCulture);
        }

        private class InvoiceViewHolder : RecyclerView.ViewHolder
        {
            public InvoiceViewHolder(View itemView) : base(itemView)
            {
                Checked = itemView.FindViewById<CheckBox>(Resource.Id.paymentInvoiceChecked);
                Number = itemView.FindViewById<TextView>(Resource.Id.paymentInvoiceNumber);
                Date = itemView.FindViewById<TextView>(Resource.Id.paymentInvoiceDate);
                LeftToPay = itemView.FindViewById<TextView>(Resource.Id.paymentInvoiceLeftToPay);
                Paid = itemView.FindViewById<EditText>(Resource.Id.paymentInvoicePaid);
            }

            public CheckBox Checked { get; }
            public TextView Number { get; }
            public TextView Date { get; }
            public TextView LeftToPay { get; }
            public EditText Paid { get; }
        }
    }
}

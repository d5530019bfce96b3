/*
 * Fills the invoice list's rows from a private copy of the invoices handed in, so later changes to
 * the caller's list show only after SetItems is called with it again. OnCreateViewHolder inflates
 * a row and hooks its tap once per holder. OnBindViewHolder writes one invoice's texts into the
 * row each time it is shown. A tap passes the invoice at the holder's current position, and that
 * position, to the listener.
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
    /// The rows of the invoice list: number (or "not sent"), customer, issue date, gross value,
    /// what is left to pay and the status; a tap on a row tells the screen.
    /// </summary>
    public class InvoiceAdapter : ItemsAdapter<Invoice>
    {
        private readonly Context context;
        private readonly IInvoiceListItemListener listener;

        public InvoiceAdapter(Context context, IList<Invoice> items, IInvoiceListItemListener listener) : base(new List<Invoice>(items))
        {
            this.context = context;
            this.listener = listener;
        }

        /// <summary>
        /// This hides the base SetItems(List) for IList callers. The copy keeps the rows apart from
        /// the caller's list, and the base call refreshes the whole list.
        /// </summary>
        public void SetItems(IList<Invoice> invoices) => base.SetItems(new List<Invoice>(invoices));

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var holder = new InvoiceViewHolder(LayoutInflater.From(parent.Context).Inflate(Resource.Layout.invoice_list_item, parent, false));
            // The screen runs the row's action on its own; the tap does not wait for it.
            holder.ItemView.Click += (s, e) =>
            {
                // BindingAdapterPosition is negative while the holder has no bound position, for
                // example during a removal. Using it then would index Items out of range.
                if (holder.BindingAdapterPosition >= 0)
                    _ = listener.OnItemClick(Items[holder.BindingAdapterPosition], holder.BindingAdapterPosition);
            };
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var invoice = Items[position];
            var row = (InvoiceViewHolder)holder;
            // A null or empty Code shows the not-sent text instead of a number.
            row.Number.Text = string.IsNullOrEmpty(invoice.Code) ? context.Resources.GetString(Resource.String.invoiceNotSent) : invoice.Code;
            row.Customer.Text = invoice.Customer?.Name;
            row.Date.Text = invoice.IssueDate.ToString("d", CultureInfo.CurrentCulture);
            // N2 uses the current culture, so 1234.5 becomes 1,234.50 under en-US.
            row.Gross.Text = invoice.GrossValue.ToString("N2", CultureInfo.CurrentCulture);
            row.LeftToPay.Text = invoice.LeftToPay.ToString("N2", CultureInfo.CurrentCulture);
            // SendingOK splits on fiscalization: Sent fiscalization shows the fiscalized text and
            // any other shows sent. Statuses other than ToSend, SendingOK and SendingError show
            // created.
            row.Status.Text = context.Resources.GetString(invoice.DocumentStatus switch
            {
                DocumentStatus.ToSend => Resource.String.invoiceStatusToSend,
                DocumentStatus.SendingOK => invoice.DocumentFiscalizationStatus == DocumentFiscalizationStatus.Sent ? Resource.String.invoiceStatusFiscalized : Resource.String.invoiceStatusSent,
                DocumentStatus.SendingError => Resource.String.invoiceStatusError,
                _ => Resource.String.invoiceStatusCreated
            });
        }

        private class InvoiceViewHolder : RecyclerView.ViewHolder
        {
            public InvoiceViewHolder(View itemView) : base(itemView)
            {
                Number = itemView.FindViewById<TextView>(Resource.Id.invoiceNumber);
                Customer = itemView.FindViewById<TextView>(Resource.Id.invoiceCustomer);
                Date = itemView.FindViewById<TextView>(Resource.Id.invoiceDate);
                Gross = itemView.FindViewById<TextView>(Resource.Id.invoiceGross);
                LeftToPay = itemView.FindViewById<TextView>(Resource.Id.invoiceLeftToPay);
                Status = itemView.FindViewById<TextView>(Resource.Id.invoiceStatus);
            }

            public TextView Number { get; }
            public TextView Customer { get; }
            public TextView Date { get; }
            public TextView Gross { get; }
            public TextView LeftToPay { get; }
            public TextView Status { get; }
        }
    }
}

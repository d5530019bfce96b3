/*
 * Background worker that sends invoices through the invoice service. It passes null and true to
 * the send call. The service is resolved lazily from the MvvmCross container, and the class is not
 * exported to other apps.
 */
using Android.App;
using Android.Content;
using MobileHandel.Core.Interfaces;
using MvvmCross;
using Newtonsoft.Json;
using MobileHandel.Core.Models.ObjectModels;
using AndroidX.Work;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class InvoiceWorker : BaseWorker
    {
        public InvoiceWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "InvoiceWorker";
        protected override bool VerifyConnection => false;       

        private IInvoiceService invoiceService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// retried later.
        /// </summary>
        IInvoiceService InvoiceService => invoiceService ?? (invoiceService = Mvx.IoCProvider?.Resolve<IInvoiceService>());

        protected override bool ProcessData()
        {
            InvoiceService?.SendInvoice(null, true);
            // Returns true whether or not a service was found.
            return true;
        }
    }
}

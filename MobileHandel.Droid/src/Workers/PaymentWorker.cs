/*
 * Background worker that sends payments through the payment service. It passes null and true to
 * the send call. The service is resolved lazily from the MvvmCross container, and the class is not
 * exported.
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
    public class PaymentWorker : BaseWorker
    {
        public PaymentWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "PaymentWorker";
        protected override bool VerifyConnection => false;

      
        private IPaymentService paymentService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// retried on the next access.
        /// </summary>
        IPaymentService PaymentService => paymentService ?? (paymentService = Mvx.IoCProvider?.Resolve<IPaymentService>());

        protected override bool ProcessData()
        {
            PaymentService?.Send(null, true);
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

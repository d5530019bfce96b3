/*
 * Background worker that sends orders through the order service. It passes null and true to the
 * send call. The service is resolved lazily from the MvvmCross container, and the class is not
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
    public class OrderWorker : BaseWorker
    {
        public OrderWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "OrderWorker";
        protected override bool VerifyConnection => false;

      
        private IOrderService orderService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// retried later.
        /// </summary>
        IOrderService OrderService => orderService ?? (orderService = Mvx.IoCProvider?.Resolve<IOrderService>());

        protected override bool ProcessData()
        {
            OrderService?.SendOrder(null, true);
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

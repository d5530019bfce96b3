/*
 * Background worker that sends delivery addresses through the delivery address service. The
 * service is resolved from the MvvmCross container on first use. The class is not exported to
 * other apps.
 */
using Android.App;
using Android.Content;
using AndroidX.Work;
using MvvmCross;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class DeliveryAddressWorker : BaseWorker
    {
        public DeliveryAddressWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "DeliveryAddressWorker";

        protected override bool VerifyConnection => false;

        private IDeliveryAddressService deliveryAddressService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// tried again next time.
        /// </summary>
        IDeliveryAddressService DeliveryAddressService => deliveryAddressService ?? (deliveryAddressService = Mvx.IoCProvider?.Resolve<IDeliveryAddressService>());

        protected override bool ProcessData()
        {
            DeliveryAddressService?.SendDeliveryAddresses();
            // Returns true whether or not a service was found or the send call succeeded.
            return true;
        }
    }
}

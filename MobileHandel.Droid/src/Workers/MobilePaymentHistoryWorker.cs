/*
 * Background worker that sends mobile payment history through its service. The service is resolved
 * from the MvvmCross container on first use. The class is not exported to other apps.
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
    public class MobilePaymentHistoryWorker : BaseWorker
    {
        public MobilePaymentHistoryWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "MobilePaymentHistoryWorker";
        protected override bool VerifyConnection => false;
      
        private IMobilePaymentHistoryService mobilePaymentHistoryService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// tried again on the next access.
        /// </summary>
        IMobilePaymentHistoryService MobilePaymentHistoryService => mobilePaymentHistoryService ?? (mobilePaymentHistoryService = Mvx.IoCProvider?.Resolve<IMobilePaymentHistoryService>());

        protected override bool ProcessData()
        {
            MobilePaymentHistoryService?.SendMobilePaymentHistory();
            // Returns true whether or not a service was found or the send call succeeded.
            return true;
        }
    }
}

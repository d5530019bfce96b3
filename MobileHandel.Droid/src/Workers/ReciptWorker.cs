/*
 * Background worker that sends receipts through the receipt service. It passes null and true to
 * the send call. The service is resolved lazily from the MvvmCross container, and the class is not
 * exported.
 */
using Android.App;
using Android.Content;
using AndroidX.Work;
using MobileHandel.Core.Interfaces;
using MvvmCross;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class ReciptWorker : BaseWorker
    {
        public ReciptWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "ReciptWorker";
        protected override bool VerifyConnection => false;

        private IReciptService reciptService;
        /// <summary>
        /// A null result is not cached, so resolution is retried later.
        /// </summary>
        IReciptService ReciptService => reciptService ?? (reciptService = Mvx.IoCProvider?.Resolve<IReciptService>());

        protected override bool ProcessData()
        {
            ReciptService?.SendRecipt(null, true);
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

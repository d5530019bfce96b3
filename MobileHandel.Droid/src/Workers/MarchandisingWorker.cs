/*
 * Background worker that sends all merchandising data through the merchandising service. The
 * service is resolved lazily from the MvvmCross container. The class is not exported to other
 * apps.
 */
using Android.App;
using Android.Content;
using AndroidX.Work;
using MobileHandel.Core.Interfaces;
using MvvmCross;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class MarchandisingWorker : BaseWorker
    {
        public MarchandisingWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "MarchandisingWorker";
        protected override bool VerifyConnection => false;

        private IMerchandisingService marchandisingService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// retried on the next access.
        /// </summary>
        IMerchandisingService MarchandisingService => marchandisingService ?? (marchandisingService = Mvx.IoCProvider?.Resolve<IMerchandisingService>());

        protected override bool ProcessData()
        {
            MarchandisingService?.SendAll();
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

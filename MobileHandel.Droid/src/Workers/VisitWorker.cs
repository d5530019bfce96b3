/*
 * Background worker that sends open and close visit actions through the visit service. The service
 * is resolved lazily from the MvvmCross container. The class is not exported to other apps.
 */
using Android.App;
using Android.Content;
using AndroidX.Work;
using MobileHandel.Core.Interfaces;
using MvvmCross;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class VisitWorker : BaseWorker
    {
        public VisitWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "VisitWorker";
        protected override bool VerifyConnection => false;

        private IVisitService visitService;
        /// <summary>
        /// A null result is not cached, so resolution is retried on the next access.
        /// </summary>
        IVisitService VisitService => visitService ?? (visitService = Mvx.IoCProvider?.Resolve<IVisitService>());

        protected override bool ProcessData()
        {
            VisitService?.SendOpenCloseVisitActions();
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

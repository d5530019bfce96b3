/*
 * Background worker that sends stored exception logs through the exception log service. The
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
    public class ExceptionLogWorker : BaseWorker
    {
        public ExceptionLogWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "ExceptionLogWorker";

        protected override bool VerifyConnection => false;

        private IExceptionLogService exceptionLogService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// retried on the next access.
        /// </summary>
        IExceptionLogService ExceptionLogService => exceptionLogService ?? (exceptionLogService = Mvx.IoCProvider?.Resolve<IExceptionLogService>());

        protected override bool ProcessData()
        {
            ExceptionLogService?.SendLogs();
            // Returns true even when no service was resolved.
            return true;
        }
    }
}

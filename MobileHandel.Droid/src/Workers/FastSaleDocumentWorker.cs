/*
 * Background worker that sends fast-sale documents through the fast sale service. The service is
 * resolved from the MvvmCross container on first use. The class is not exported to other apps.
 */
using Android.App;
using Android.Content;
using MobileHandel.Core.Interfaces;
using MvvmCross;
using Newtonsoft.Json;
using MobileHandel.Core.Models.ObjectModels;
using AndroidX.Work;
using MobileHandel.Core.Interfaces.Services;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class FastSaleDocumentWorker : BaseWorker
    {
        public FastSaleDocumentWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "FastSaleDocumentWorker";
        protected override bool VerifyConnection => false;

      
        private IFastSaleService fastSaleService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// tried again on the next access.
        /// </summary>
        IFastSaleService FastSaleService => fastSaleService ?? (fastSaleService = Mvx.IoCProvider?.Resolve<IFastSaleService>());

        protected override bool ProcessData()
        {
            FastSaleService?.SendDocuments();
            // Returns true even when no service was resolved and the send call was skipped.
            return true;
        }
    }
}

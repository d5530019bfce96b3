/*
 * Background worker that sends document printing information through the print info service. The
 * service is resolved lazily from the MvvmCross container. The class is not exported to other
 * apps.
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
    public class DocumentPrintInfoWorker : BaseWorker
    {
        public DocumentPrintInfoWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "DocumentPrintInfoWorker";

        protected override bool VerifyConnection => false;

        private IDocumentPrintInfoService documentPrintInfoService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// tried again on the next access.
        /// </summary>
        IDocumentPrintInfoService DocumentPrintInfoService => documentPrintInfoService ?? (documentPrintInfoService = Mvx.IoCProvider?.Resolve<IDocumentPrintInfoService>());

        protected override bool ProcessData()
        {
            DocumentPrintInfoService?.SendPrintingInfo(true);
            // Returns true whether or not a service was found or the call succeeded.
            return true;
        }
    }
}

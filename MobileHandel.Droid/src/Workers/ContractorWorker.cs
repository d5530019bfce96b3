/*
 * Background job that asks the contractor service to send contractors, once BaseWorker's network
 * and login checks pass. The service is resolved lazily from the MvvmCross container and cached in
 * the field.
 */
using System.Net.NetworkInformation;
using Android.App;
using Android.Content;
using AndroidX.Work;
using MobileHandel.Core.Interfaces;
using MvvmCross;

namespace MobileHandel.Droid.Workers
{
    /// <summary>
    /// Exported = false stops other apps from starting this component.
    /// </summary>
    [Service(Exported = false)]
    public class ContractorWorker : BaseWorker
    {
        private IContractorService? _contractorService;

        public ContractorWorker(Context context, WorkerParameters workerParams) : base(context, workerParams) { }

        protected override string Tag => nameof(ContractorWorker);

        protected override bool VerifyConnection => false;
        private IContractorService ContractorService => _contractorService ??= Mvx.IoCProvider?.Resolve<IContractorService>();
        protected override bool ProcessData()
        {

            // If the service did not resolve, the ?. skips the call, and ProcessData still returns
            // true.
            ContractorService?.SendContractors(null, true);

            return true;
        }
    }
}

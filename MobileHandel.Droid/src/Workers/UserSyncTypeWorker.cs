/*
 * Background worker that runs the synchronization type service's Synchronize call. The service is
 * resolved from the MvvmCross container on first use. The class is not exported to other apps.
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
    public class UserSyncTypeWorker : BaseWorker
    {
        public UserSyncTypeWorker(Context context, WorkerParameters workerParams)
            : base(context, workerParams)
        {
        }

        protected override string Tag => "UserSyncTypeWorker";
        protected override bool VerifyConnection => false;

        private ISynchronizationTypeService synchronizationTypeService;
        /// <summary>
        /// A null result, such as when the container is not set up, is not cached, so resolution is
        /// tried again on the next access.
        /// </summary>
        ISynchronizationTypeService SynchronizationTypeService => synchronizationTypeService ?? (synchronizationTypeService = Mvx.IoCProvider?.Resolve<ISynchronizationTypeService>());

        protected override bool ProcessData()
        {
            SynchronizationTypeService?.Synchronize();
            // Returns true whether or not a service was found or the synchronization succeeded.
            return true;
        }
    }
}

/*
 * Background job that sends default settings through the settings service, once BaseWorker's
 * network and login checks pass. The service is resolved lazily from the MvvmCross container and
 * cached.
 */
using Android.App;
using Android.Content;
using AndroidX.Work;
using MobileHandel.Core.Interfaces.Services;
using MvvmCross;

namespace MobileHandel.Droid.Workers
{
    [Service(Exported = false)]
    public class DefaultSettingsWorker : BaseWorker
    {
        private IDefaultSettingsService? _defaultSettingsService;

        public DefaultSettingsWorker(Context context, WorkerParameters workerParams) : base(context, workerParams) { }

        protected override string Tag => nameof(DefaultSettingsWorker);

        protected override bool VerifyConnection => false;
        private IDefaultSettingsService DefaultSettingsService => _defaultSettingsService ??= Mvx.IoCProvider?.Resolve<IDefaultSettingsService>();
        protected override bool ProcessData()
        {

            // The call's outcome is not checked, and the call is skipped when the service is null,
            // so ProcessData reports true either way.
            DefaultSettingsService?.SendSettings();

            return true;
        }
    }
}

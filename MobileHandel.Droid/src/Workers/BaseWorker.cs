/*
 * Gives background WorkManager jobs a shared run sequence. DoWork logs the start and requires a
 * resolved network service with a connection, then a resolved preferences service with a logged-in
 * user. Only then does it call the subclass's ProcessData. The first check that fails logs why and
 * returns failure, and the finally block logs completion on every path. Services are fetched from
 * the MvvmCross container on first use and cached in the private fields.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.Work;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MvvmCross;
using System;

namespace MobileHandel.Droid.Workers
{
    public abstract class BaseWorker : Worker
    {
        private ILogService? _logService;
        private IPreferencesService? _preferencesService;
        private INetworkService? _networkService;
        private IBackgroundSendingStatusService? _backgroundSendingStatusService;

        /// <summary>
        /// Subclasses supply Tag, the log source for every entry of a run, and ProcessData, whose
        /// false result fails the run.
        /// </summary>
        protected abstract string Tag { get; }
        protected abstract bool VerifyConnection { get; }
        protected abstract bool ProcessData();
        /// <summary>
        /// ??= stores whatever resolves. If IoCProvider is null, the ?. yields null, nothing is
        /// cached, and the next access tries again.
        /// </summary>
        protected ILogService LogService => _logService ??= Mvx.IoCProvider?.Resolve<ILogService>();
        protected IPreferencesService PreferencesService => _preferencesService ??= Mvx.IoCProvider?.Resolve<IPreferencesService>();
        protected INetworkService NetworkService => _networkService ??= Mvx.IoCProvider?.Resolve<INetworkService>();
        protected IBackgroundSendingStatusService BackgroundSendingStatusService => _backgroundSendingStatusService ??= Mvx.IoCProvider?.Resolve<IBackgroundSendingStatusService>();

        protected BaseWorker(Context context, WorkerParameters workerParams) : base(context, workerParams) { }

        /// <summary>
        /// The Android runtime uses this constructor when wrapping an existing Java worker object.
        /// </summary>
        protected BaseWorker(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        public override Result DoWork()
        {
            LogService?.AddLog(LogType.Info, "Work started", Tag);

            try
            {

                // Each null check sits before the property read it guards. For example,
                // IsNetworkConnected is read only once NetworkService has resolved, and IsLogged
                // only once PreferencesService has.
                if (NetworkService == null)
                {
                    LogService?.AddLog(LogType.Info, "NetworkService is null", Tag);
                    return Result.InvokeFailure();
                }

                if (!NetworkService.IsNetworkConnected)
                {
                    LogService?.AddLog(LogType.Info, "Not network connection", Tag);
                    return Result.InvokeFailure();
                }

                if (PreferencesService == null)
                {
                    LogService?.AddLog(LogType.Info, "PreferencesService is null", Tag);
                    return Result.InvokeFailure();
                }

                if (!PreferencesService.IsLogged)
                {
                    LogService?.AddLog(LogType.Info, "User not logged", Tag);
                    return Result.InvokeFailure();
                }

                // Runs only after all four checks pass. The subclass does the actual work here.
                if (!ProcessData())
                {
                    LogService?.AddLog(LogType.Info, "Process failed", Tag);
                    return Result.InvokeFailure();
                }
            }
            catch (System.Exception e)
            {
                LogService?.AddException(e, Tag);
            }
            finally
            {
                LogService?.AddLog(LogType.Info, "Work finished", Tag);
            }

            return Result.InvokeSuccess();
        }
    }
}

/*
 * Binds to an external Android payment service and hands its SmartConnect binder to callers.
 * InitializeAsync picks the release or test package from configuration, checks that the package is
 * installed and replaces any earlier binding. It then binds with a nested IServiceConnection whose
 * callbacks set the shared _isConnected and _smartconnectService fields, and polls those fields
 * until connected or timed out. CloseAsync unbinds and clears the same fields, so a later
 * InitializeAsync starts a fresh binding. Failures and exceptions come back as unsuccessful
 * ResponseModel results rather than being thrown.
 */
using System;
using System.Threading.Tasks;
using CN.Nexgo.Smartconnect;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Providers;
using zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;
using zaltelin.Mobile.Payments.eService.Core.Models;

using Android.Content;
using Android.OS;
using zaltelin.Mobile.Payments.eService.Core;
using Java.Interop;

namespace zaltelin.Mobile.Payments.eService.Droid.Service
{
    public class ConnectionService : IConnectionService
    {
        /// <summary>
        /// Read only in InitializeAsync, to choose between the release and test package names.
        /// </summary>
        private IConfigurationProvider _configurationProvider;

        /// <summary>
        /// Polling budget in milliseconds for the wait loop in InitializeAsync.
        /// </summary>
        private const int TIMEOUT = 10000;

        private const string TOM_PACKAGE_NAME = "com.globalpayments.atom_eservice";

        private const string TOM_PACKAGE_NAME_DEV = "com.globalpayments.atom_eservice.dev";

        private const string TOM_SERVICE_NAME = "com.globalpayments.atom.data.external.api.NexgoAPIService";

        private ISmartconnectService? _smartconnectService;

        /// <summary>
        /// Set true only by the connected callback and false by the disconnected callback,
        /// InitializeAsync and CloseAsync.
        /// </summary>
        private bool _isConnected;

        /// <summary>
        /// Holds the current binding so it can be unbound before rebinding and in CloseAsync.
        /// </summary>
        private SmartConnectServiceConnection? _serviceConnection;

        public bool IsConnected => _isConnected;

        public ConnectionService(IConfigurationProvider configurationProvider)
        {
            _configurationProvider = configurationProvider;
        }

        public async Task<ResponseModel<T>> InitializeAsync<T>() where T : class
        {
            // The connection callbacks below capture this local, so they write the same fields
            // that the wait loop reads.
            ConnectionService connectionService = this;
            try
            {
                if (connectionService._isConnected && connectionService._smartconnectService != null)
                {
                    // Reuses the live binder without rebinding. If T is not a type the binder can
                    // be cast to, the cast throws and the general catch turns it into a failed
                    // result.
                    return new ResponseModel<T>(Succeed: true, " ", (T?)(object)connectionService._smartconnectService);
                }
                // Cleared so that the wait loop below only ends once the new connection's callback
                // has fired.
                connectionService._isConnected = false;
                SmartConnectServiceConnection svcConnection = new SmartConnectServiceConnection(delegate (IBinder? binder)
                {
                    connectionService._smartconnectService = ISmartconnectService.Stub.AsInterface(binder);
                    connectionService._isConnected = true;
                }, delegate
                {
                    connectionService._isConnected = false;
                    connectionService._smartconnectService = null;
                });

                Context? appContext = Android.App.Application.Context;
                if (appContext is null)
                {
                    return new ResponseModel<T>(false, "Nie udało się pobrac obiektu 'Context'.");
                }

                // The test flag picks the dev package. A null provider falls back to the release
                // package.
                string packageName = TOM_PACKAGE_NAME;
                if (connectionService._configurationProvider?.IsTestApp ?? false)
                {
                    packageName = TOM_PACKAGE_NAME_DEV;
                }

                // A package that is not installed makes GetPackageInfo throw
                // NameNotFoundException, which is handled by the first catch. A null result
                // happens only when PackageManager is null.
                Android.Content.PM.PackageInfo? packageInfo = CheckApplicationInstalled(appContext, packageName);
                if (packageInfo is null)
                {
                    return new ResponseModel<T>(false, "Nie udało się pobrac informacji o eService tom.");
                }
                
                if (connectionService._serviceConnection != null)
                {
                    // Drops the previous binding so that only one binding is ever held in
                    // _serviceConnection.
                    appContext.UnbindService(connectionService._serviceConnection);
                    connectionService._serviceConnection = null;
                }

                Intent intent = CreateIntent(packageName);
                Bind bindFlag;
                // From API 34 the bind also asks to let the service start activities. AutoCreate
                // creates the service if it is not already running.
                if (OperatingSystem.IsAndroidVersionAtLeast(34))
                {
                    bindFlag = Bind.AllowActivityStarts | Bind.AutoCreate;
                }
                else
                {
                    bindFlag = Bind.AutoCreate;
                }
                // A false result means the system could not find or bind the service, so the
                // connection is never stored.
                if (appContext.BindService(intent, svcConnection, bindFlag) == false)
                {
                    return new ResponseModel<T>(false, "Nie udało się połączyć z usługą.", null);
                }
                connectionService._serviceConnection = svcConnection;

                // The check happens after each 1-second delay and before adding to the counter. It
                // sees 0, 1000, … 10000, so it gives up after the eleventh delay, about 11
                // seconds.
                int timeWait = 0;
                while (true)
                {
                    if (connectionService._isConnected)
                    {
                        break;
                    }
                    await Task.Delay(1000);

                    if (timeWait >= TIMEOUT)
                    {
                        return new ResponseModel<T>(false, "Nie udało się nawiązać połączenia z aplikacja eService tom.");
                    }

                    timeWait += 1000;
                }

                // The connected flag can be true while the binder is null if AsInterface returned
                // null.
                if (connectionService._smartconnectService is null)
                {
                    return new ResponseModel<T>(false, "Nie udało się nawiązać połączenia smartConnect.");
                }

                // On success the message carries the package info's string form rather than a
                // status text.
                return new ResponseModel<T>(true, packageInfo.ToString(), (T)(object)connectionService._smartconnectService);
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException ex)
            {
                return new ResponseModel<T>(false, "Nie odnaleziono zainstalowanej aplikacji eService tom.", Error: ex.Message + Environment.NewLine + ex.StackTrace);
            }
            catch (Exception ex)
            {
                return new ResponseModel<T>(false, "Nie udało się nawiązać połączenia z aplikacja eService tom.", Error: ex.Message + Environment.NewLine + ex.StackTrace);
            }
        }

        /// <summary>
        /// Drops local references and releases the service binding made in InitializeAsync.
        /// </summary>
        public Task<ResponseModel> CloseAsync()
        {
            try
            {
                if (_serviceConnection != null)
                {
                    // If there is no application context, the unbind is skipped, but the reference
                    // is still dropped.
                    Android.App.Application.Context?.UnbindService(_serviceConnection);
                    _serviceConnection = null;
                }
                _smartconnectService = null;
                _isConnected = false;
                return Task.FromResult(new ResponseModel(true, " ", null));
            }
            catch (Exception ex)
            {
                return Task.FromResult(new ResponseModel(false, "Wystąpił nieoczekiwany błąd", ex.Message + Environment.NewLine + ex.StackTrace));
            }
        }

        private static Intent CreateIntent(string packageName)
        {
            Intent intent = new Intent();
            ComponentName component = new ComponentName(packageName, TOM_SERVICE_NAME);
            intent.SetComponent(component);
            return intent;
        }

        private static Android.Content.PM.PackageInfo? CheckApplicationInstalled(Context context, string packageName)
        {
            return context.PackageManager?.GetPackageInfo(packageName, Android.Content.PM.PackageInfoFlags.Activities);
        }

        /// <summary>
        /// Forwards the connected binder to the supplied callback and reports disconnection to the
        /// other.
        /// </summary>
        public class SmartConnectServiceConnection : Java.Lang.Object, IServiceConnection, Android.Runtime.IJavaObject, IDisposable, IJavaPeerable
        {
            private readonly Action<IBinder?> _onConnected;

            private readonly Action _onDisconnected;

            public SmartConnectServiceConnection(Action<IBinder?> onConnected, Action onDisconnected)
            {
                _onConnected = onConnected;
                _onDisconnected = onDisconnected;
            }

            public void OnServiceConnected(ComponentName name, IBinder service)
            {
                // The callbacks were supplied by InitializeAsync and write its fields.
                _onConnected?.Invoke(service);
            }

            public void OnServiceDisconnected(ComponentName name)
            {
                _onDisconnected?.Invoke();
            }
        }
    }
}

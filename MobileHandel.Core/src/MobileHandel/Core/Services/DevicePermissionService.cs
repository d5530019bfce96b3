/*
 * Checks or requests device permissions and answers with a granted flag and a message. Each public
 * method hands a status call and a resource key to Answer. Answer turns Granted into (true, empty)
 * and anything else, a thrown exception included, into (false, the localized text for the key).
 * Only the Bluetooth request can show that text in a dialog.
 */
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Permissions;
using Microsoft.Maui.ApplicationModel;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Asks the device for its permissions: location through MAUI Essentials, Bluetooth connect and
    /// scan through the app's own permission. A check the device can't answer counts as not granted.
    /// </summary>
    public class DevicePermissionService : IDevicePermissionService
    {
        private readonly IResourceService resourceService;
        private readonly IDialogService dialogService;
        private readonly IBluetoothConnectScanPermission bluetoothConnectScanPermission;

        public DevicePermissionService(IResourceService resourceService, IDialogService dialogService, IBluetoothConnectScanPermission bluetoothConnectScanPermission)
        {
            this.resourceService = resourceService;
            this.dialogService = dialogService;
            this.bluetoothConnectScanPermission = bluetoothConnectScanPermission;
        }

        /// <summary>
        /// Location is only checked here, never requested.
        /// </summary>
        public Task<(bool isSuccess, string message)> IsLocationPermission()
            => Answer(() => Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>(), "location_permission_denied");

        public Task<(bool isSuccess, string message)> IsBluetoothConnectScanPermission()
            => Answer(bluetoothConnectScanPermission.CheckStatusAsync, "bluetooth_permission_denied");

        public async Task<(bool isSuccess, string message)> RequestBluetoothConnectScanPermissionAsync(bool showUserMessageBox = true)
        {
            var result = await Answer(bluetoothConnectScanPermission.RequestAsync, "bluetooth_permission_denied");
            // The dialog appears only on denial and when showUserMessageBox is true; the result is
            // returned either way.
            if (!result.isSuccess && showUserMessageBox)
                await dialogService.MessageDialogAsync(result.message);
            return result;
        }

        /// <summary>
        /// The status call runs inside the try so that an exception from the platform ends in the
        /// same denied answer as a refusal.
        /// </summary>
        private async Task<(bool isSuccess, string message)> Answer(Func<Task<PermissionStatus>> status, string deniedKey)
        {
            try
            {
                if (await status() == PermissionStatus.Granted)
                    return (true, string.Empty);
            }
            catch (Exception)
            {
                // The device offers no such check here.
            }
            // Denied, Unknown, Restricted and the caught exception all reach this line with the
            // key's localized text.
            return (false, resourceService.GetString(deniedKey));
        }
    }
}

using Android;
using MobileHandel.Core.Interfaces.Permissions;

namespace MobileHandel.Droid.Permissions
{
    /// <summary>
    /// Bluetooth connect and scan, asked for together at run time.
    /// </summary>
    public class BluetoothConnectScanPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePlatformPermission, IBluetoothConnectScanPermission
    {
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new[] { (Manifest.Permission.BluetoothConnect, true), (Manifest.Permission.BluetoothScan, true) };
    }
}

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Device permission checks; each answer carries whether the permission is granted and the
    /// message to show when it is not.
    /// </summary>
    public interface IDevicePermissionService
    {
        Task<(bool isSuccess, string message)> IsLocationPermission();

        Task<(bool isSuccess, string message)> IsBluetoothConnectScanPermission();

        Task<(bool isSuccess, string message)> RequestBluetoothConnectScanPermissionAsync(bool showUserMessageBox = true);
    }
}

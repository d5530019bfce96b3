/*
 * Declares asynchronous check and request calls for this permission, each reporting a MAUI
 * PermissionStatus.
 */
using Microsoft.Maui.ApplicationModel;

namespace MobileHandel.Core.Interfaces.Permissions
{
    public interface INotificationPermission
    {
        Task<PermissionStatus> CheckStatusAsync();

        Task<PermissionStatus> RequestAsync();
    }
}

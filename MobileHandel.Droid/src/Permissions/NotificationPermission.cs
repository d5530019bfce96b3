/*
 * A MAUI platform permission that shared code checks and requests through INotificationPermission.
 */
using Android;
using MobileHandel.Core.Interfaces.Permissions;

namespace MobileHandel.Droid.Permissions
{
    /// <summary>
    /// Posting notifications, asked for at run time.
    /// </summary>
    public class NotificationPermission : Microsoft.Maui.ApplicationModel.Permissions.BasePlatformPermission, INotificationPermission
    {
        /// <summary>
        /// The true flag marks the permission as granted at run time, not at install.
        /// </summary>
        public override (string androidPermission, bool isRuntime)[] RequiredPermissions =>
            new[] { (Manifest.Permission.PostNotifications, true) };
    }
}

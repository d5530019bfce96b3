/*
 * Shows a notification message under a NotificationId.
 */
using MobileHandel.Core.Enums;

namespace MobileHandel.Core.Interfaces
{
    public interface INotificationService
    {
        public void ShowNotification(string message, NotificationId notificationId);
    }
}

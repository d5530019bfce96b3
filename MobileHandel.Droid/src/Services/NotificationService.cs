/*
 * Each call builds a one-off notification on a single app channel whose id also serves as its
 * visible name. The NotificationId enum value, cast to int, becomes the notification's id.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using Microsoft.Maui.ApplicationModel;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;

namespace MobileHandel.Droid.Services
{
    /// <summary>
    /// Posts the message as a notification of the app's channel; a later one with the same id
    /// replaces it.
    /// </summary>
    public class NotificationService : INotificationService
    {
        private const string ChannelId = "MobileHandel";

        public void ShowNotification(string message, NotificationId notificationId)
        {
            var context = Platform.AppContext;
            var manager = (NotificationManager)context.GetSystemService(Context.NotificationService);
            // The channel is created before every post. Creating an existing channel with the same
            // values does nothing, so repeated calls change nothing.
            manager.CreateNotificationChannel(new NotificationChannel(ChannelId, ChannelId, NotificationImportance.Default));

            var notification = new NotificationCompat.Builder(context, ChannelId)
                .SetSmallIcon(Android.Resource.Drawable.IcDialogInfo)
                .SetContentText(message)
                .SetAutoCancel(true)
                .Build();

            NotificationManagerCompat.From(context).Notify((int)notificationId, notification);
        }
    }
}

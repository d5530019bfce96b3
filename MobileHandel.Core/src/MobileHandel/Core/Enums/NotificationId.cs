/*
 * Its one member, Route, is 0, which any unset value also equals.
 */
namespace MobileHandel.Core.Enums
{
    public enum NotificationId
    {
        Route
    }
}

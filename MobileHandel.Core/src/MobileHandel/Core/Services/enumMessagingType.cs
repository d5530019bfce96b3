/*
 * Names a messaging channel, with None meaning no channel at all.
 */
namespace MobileHandel.Core.Services
{
    public enum enumMessagingType
    {
        None,
        Phone,
        Mail
    }
}

/*
 * Plain class with no members; it is not a stored Realm object.
 */
namespace MobileHandel.Core.Models.Messages
{
    public class MessageDelivery
    {
    }
}

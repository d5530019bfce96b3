/*
 * Two states: Added is 0 and the default value, Edited is 1.
 */
namespace MobileHandel.Core.Enums
{
    public enum RouteItemStatus
    {
        Added,
        Edited
    }
}

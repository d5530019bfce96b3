/*
 * An enum with no members; any unset value of it is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SortPositionType
    {

    }
}

/*
 * No members are declared, so a value of it defaults to 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SortDirection
    {

    }
}

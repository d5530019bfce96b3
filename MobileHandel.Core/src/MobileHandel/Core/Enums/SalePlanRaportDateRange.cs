/*
 * An enum with no members; an unset value reads as 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SalePlanRaportDateRange
    {

    }
}

/*
 * An enum with no members; unset values of it read as 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum DiscountCalculation
    {

    }
}

/*
 * No members are declared, so any value of it defaults to 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SalePlanProductMode
    {

    }
}

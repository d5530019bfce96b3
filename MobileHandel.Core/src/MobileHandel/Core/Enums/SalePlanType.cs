/*
 * No named members, so a value of this type defaults to 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SalePlanType
    {

    }
}

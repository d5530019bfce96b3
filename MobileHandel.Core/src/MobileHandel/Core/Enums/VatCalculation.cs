/*
 * No named members are declared, so its default value is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum VatCalculation
    {

    }
}

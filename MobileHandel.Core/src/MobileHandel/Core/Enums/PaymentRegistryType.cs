/*
 * Two kinds: Cash is 0 and the default value; CreditCard is 1.
 */
namespace MobileHandel.Core.Enums
{
    public enum PaymentRegistryType
    {
        Cash,
        CreditCard
    }
}

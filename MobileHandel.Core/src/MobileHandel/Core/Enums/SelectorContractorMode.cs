/*
 * Ten modes numbered 0 to 9 in declaration order; an unset mode reads as Default.
 */
namespace MobileHandel.Core.Enums
{
    public enum SelectorContractorMode
    {
        Default,
        Invoice,
        ReturnValue,
        ContractorOnly,
        Payment,
        OrderPayment,
        MerchindisingAction,
        Receipt,
        Invoices,
        Delivery
    }
}

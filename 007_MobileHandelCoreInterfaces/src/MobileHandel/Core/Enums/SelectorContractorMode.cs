namespace MobileHandel.Core.Enums
{
    public enum SelectorContractorMode
    {
        ContractorOnly,
        Default,
        Delivery,
        Invoice,
        Invoices,
        MerchindisingAction,
        OrderPayment,
        Payment,
        Receipt,
        ReturnValue
    }
}

/*
 * Seven links from a source document to a document made from it, numbered 0 to 6 in order, with no
 * attributes.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_RelationType
    {
        OrderToSaleDocument,
        OrderToFreebiesOrderDocument,
        OrderToCopyOrderDocument,
        InvoiceToReceiptDocument,
        InvoiceToCopyInvoice,
        ReceiptToCopyReceipt,
        CalendarOrderToSaleDocument,
    }
}

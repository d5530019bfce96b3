namespace MobileHandel.Core.Enums
{
    /// <summary>The kind of document on either side of a document relation (the back office's MH_DocumentType).</summary>
    public enum RelatedDocumentType
    {
        Order,
        Invoice,
        FiscalDocument,
        WarehouseDocument,
        ReturnFromCustomer,

        // The visit reads the invoice made for an order under this name.
        InvoiceForOrder = Invoice
    }
}

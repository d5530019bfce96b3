namespace MobileHandel.Core.Enums
{
    /// <summary>How the document being built came to be: new, or made from a pro forma, a correction or a return.</summary>
    public enum DocumentCreatingMode
    {
        Default,
        InvoiceFromInvoiceProforma,
        InvoiceFromInvoiceCorrection,
        InvoiceFromReturn
    }
}

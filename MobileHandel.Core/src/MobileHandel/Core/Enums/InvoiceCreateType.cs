namespace MobileHandel.Core.Enums
{
    /// <summary>What an invoice is issued as: a sale VAT invoice, a pro forma, a VAT RR (bought from a farmer) or a return.</summary>
    public enum InvoiceCreateType
    {
        Standard,
        Proforma,
        VAT_RR,
        Return
    }
}

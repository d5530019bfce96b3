namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>The product picker opened for an invoice, with the positions the invoice already holds.</summary>
    public class SelectInvoiceProductsOptions : SelectProductsOptions
    {
        public List<InvoicePosition> PassedReciptItems { get; set; }
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class InvoicePosition : BaseDocumentItemModel
    {
        public int InvoiceId { get; set; }
        /// <summary>The order's position this one invoices, for an invoice issued for an order.</summary>
        public Guid? OrderPositionGuid { get; set; }
    }
}

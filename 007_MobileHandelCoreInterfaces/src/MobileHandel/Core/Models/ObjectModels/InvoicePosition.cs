namespace MobileHandel.Core.Models.ObjectModels
{
    public class InvoicePosition : BaseDocumentItemModel
    {
        public int InvoiceId { get; set; }
    }
}

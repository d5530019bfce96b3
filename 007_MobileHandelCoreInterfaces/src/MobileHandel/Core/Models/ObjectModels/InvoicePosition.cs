namespace MobileHandel.Core.Models.ObjectModels
{
    public class InvoicePosition : BaseDocumentItemModel
    {
    }
}

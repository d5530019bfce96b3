namespace MobileHandel.Core.Models.PresentationModels
{
    public class ReceiptDocumentModel
    {
    }
}

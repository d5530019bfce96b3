namespace MobileHandel.Core.Models.ObjectModels
{
    public class TakePayment : BaseDocumentModel
    {
    }
}

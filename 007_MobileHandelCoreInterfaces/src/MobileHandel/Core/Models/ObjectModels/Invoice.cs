namespace MobileHandel.Core.Models.ObjectModels
{
    public class Invoice : BaseDocumentModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class Recipt : BaseDocumentModel
    {
    }
}

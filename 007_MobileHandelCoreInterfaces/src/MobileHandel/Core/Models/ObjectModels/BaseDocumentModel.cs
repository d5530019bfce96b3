namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseDocumentModel : BaseModel
    {
    }
}

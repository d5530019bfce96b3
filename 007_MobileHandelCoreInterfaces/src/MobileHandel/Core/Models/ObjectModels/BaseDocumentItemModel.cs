namespace MobileHandel.Core.Models.ObjectModels
{
    public class BaseDocumentItemModel : BaseModel
    {
    }
}

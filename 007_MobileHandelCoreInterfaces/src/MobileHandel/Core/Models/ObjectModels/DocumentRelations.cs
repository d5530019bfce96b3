namespace MobileHandel.Core.Models.ObjectModels
{
    public class DocumentRelations : BaseModel
    {
    }
}

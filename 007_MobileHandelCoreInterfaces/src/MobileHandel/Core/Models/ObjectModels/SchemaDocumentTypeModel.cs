namespace MobileHandel.Core.Models.ObjectModels
{
    public class SchemaDocumentTypeModel : BaseModel
    {
    }
}

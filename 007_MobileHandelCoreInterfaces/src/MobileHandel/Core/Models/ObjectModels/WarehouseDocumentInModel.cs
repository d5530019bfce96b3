namespace MobileHandel.Core.Models.ObjectModels
{
    public class WarehouseDocumentInModel : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class WarehouseDocumentInItemModel : BaseModel
    {
    }
}

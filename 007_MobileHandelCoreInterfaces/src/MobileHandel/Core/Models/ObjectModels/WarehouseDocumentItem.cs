namespace MobileHandel.Core.Models.ObjectModels
{
    public class WarehouseDocumentItem : BaseModel
    {
    }
}

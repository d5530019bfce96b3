namespace MobileHandel.Core.Models.RealmModels
{
    public class QuantityInWarehouse : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class WarehouseQuantitativeReservation : BaseModel
    {
    }
}

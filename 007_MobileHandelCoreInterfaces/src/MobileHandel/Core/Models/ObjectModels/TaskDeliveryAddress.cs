namespace MobileHandel.Core.Models.ObjectModels
{
    public class TaskDeliveryAddress : BaseModel
    {
    }
}

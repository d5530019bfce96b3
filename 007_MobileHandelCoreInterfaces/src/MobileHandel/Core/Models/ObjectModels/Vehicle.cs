namespace MobileHandel.Core.Models.ObjectModels
{
    public class Vehicle : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class Company : BaseModel
    {
    }
}

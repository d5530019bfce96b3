namespace MobileHandel.Core.Models.ObjectModels
{
    public class Visit : BaseModel
    {
    }
}

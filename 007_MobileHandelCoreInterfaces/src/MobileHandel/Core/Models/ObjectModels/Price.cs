namespace MobileHandel.Core.Models.ObjectModels
{
    public class Price : BaseModel
    {
    }
}

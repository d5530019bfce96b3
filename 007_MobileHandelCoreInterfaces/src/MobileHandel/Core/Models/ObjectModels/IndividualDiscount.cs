namespace MobileHandel.Core.Models.ObjectModels
{
    public class IndividualDiscount : BaseModel
    {
    }
}

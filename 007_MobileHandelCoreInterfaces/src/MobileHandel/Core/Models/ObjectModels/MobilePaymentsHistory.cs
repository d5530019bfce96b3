namespace MobileHandel.Core.Models.ObjectModels
{
    public class MobilePaymentsHistory : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class WaybillModel : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class WaybillPositionModel : BaseModel
    {
    }
}

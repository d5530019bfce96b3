namespace MobileHandel.Core.Models.ObjectModels
{
    public class DimensionModel : BaseModel
    {
    }
}

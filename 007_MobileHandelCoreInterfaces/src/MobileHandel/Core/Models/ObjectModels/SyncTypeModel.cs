namespace MobileHandel.Core.Models.ObjectModels
{
    public class SyncTypeModel : BaseModel
    {
    }
}

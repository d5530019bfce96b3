namespace MobileHandel.Core.Models.ObjectModels
{
    public class DefaultSettings : BaseModel
    {
    }
}

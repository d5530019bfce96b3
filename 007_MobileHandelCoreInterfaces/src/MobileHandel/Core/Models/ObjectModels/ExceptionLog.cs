namespace MobileHandel.Core.Models.ObjectModels
{
    public class ExceptionLog : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models
{
    public class BaseActionModel : BaseModel
    {
    }
}

namespace MobileHandel.Core.Models.ObjectModels
{
    public class ProductDelivery : BaseModel
    {
    }
}

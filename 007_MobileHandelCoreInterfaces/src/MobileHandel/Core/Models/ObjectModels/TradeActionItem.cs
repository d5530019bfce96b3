namespace MobileHandel.Core.Models.ObjectModels
{
    public class TradeActionItem : BaseModel
    {
    }
}

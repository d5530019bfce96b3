namespace MobileHandel.Core.Models.ObjectModels
{
    public class TradeAction : BaseActionModel
    {
    }
}

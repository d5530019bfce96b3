/*
 * An empty model that adds nothing to what BaseModel carries.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class TradeLimit : BaseModel
    {
    }
}

/*
 * An empty model that adds nothing to what BaseModel carries.
 */
namespace MobileHandel.Core.Models.RealmModels
{
    public class Distributor : BaseModel
    {
    }
}

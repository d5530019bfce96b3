/*
 * A model that adds no members to what BaseModel has.
 */
namespace MobileHandel.Core.Models.ObjectModels
{
    public class SalePlanRaportModel : BaseModel
    {
    }
}

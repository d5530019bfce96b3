/*
 * Stored Realm record keyed by the inherited Id, with no own fields.
 */
namespace MobileHandel.Core.Models
{
    public class ContractorSaleRaportModel : BaseModel
    {
    }
}

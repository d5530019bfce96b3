/*
 * Plain class with no members; it is not a stored Realm object.
 */
namespace MobileHandel.Core.Models
{
    public class ContractorSaleRaportResult
    {
    }
}

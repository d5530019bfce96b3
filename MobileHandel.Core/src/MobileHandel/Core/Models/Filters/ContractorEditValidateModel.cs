/*
 * Plain class with no members; it is not a stored Realm object.
 */
namespace MobileHandel.Core.Models.Filters
{
    public class ContractorEditValidateModel
    {
    }
}

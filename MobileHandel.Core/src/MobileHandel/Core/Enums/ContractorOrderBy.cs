/*
 * A type with no named members, so its only default value is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum ContractorOrderBy
    {

    }
}

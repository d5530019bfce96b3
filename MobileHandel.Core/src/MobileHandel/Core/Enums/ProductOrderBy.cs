/*
 * No members are declared here, so its default value is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum ProductOrderBy
    {

    }
}

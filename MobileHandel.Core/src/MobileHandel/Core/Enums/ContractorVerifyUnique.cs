/*
 * No named members: any value is a plain integer, and the default is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum ContractorVerifyUnique
    {

    }
}

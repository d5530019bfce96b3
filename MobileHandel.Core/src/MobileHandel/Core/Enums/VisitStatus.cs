/*
 * Visit states 0 to 2; Opened is 0 and the default value.
 */
namespace MobileHandel.Core.Enums
{
    public enum VisitStatus
    {
        Opened,
        InProgress,
        ContractorClosed
    }
}

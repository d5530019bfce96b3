/*
 * Declares no members; values are integers, and the default is 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum SynchronizationParameterType
    {

    }
}

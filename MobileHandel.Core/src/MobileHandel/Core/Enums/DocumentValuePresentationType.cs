/*
 * Declares no members; any value is an integer and defaults to 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum DocumentValuePresentationType
    {

    }
}

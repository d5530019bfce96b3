/*
 * An enum without members; its default value is the integer 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum ScanMode
    {

    }
}

/*
 * An enum without members; a value of it defaults to plain 0.
 */
namespace MobileHandel.Core.Enums
{
    public enum Place
    {

    }
}

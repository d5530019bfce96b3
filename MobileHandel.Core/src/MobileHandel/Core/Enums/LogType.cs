/*
 * Two levels: Info is 0 and the default value, Error is 1.
 */
namespace MobileHandel.Core.Enums
{
    public enum LogType
    {
        Info,
        Error
    }
}

/*
 * Its one member, Information, is 0, so every default value equals it.
 */
namespace MobileHandel.Core.Enums
{
    public enum MessageType
    {
        Information
    }
}

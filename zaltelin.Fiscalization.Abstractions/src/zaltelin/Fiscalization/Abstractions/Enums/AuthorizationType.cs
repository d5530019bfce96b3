/*
 * Card authorization kind, each value a single character code.
 */
namespace zaltelin.Fiscalization.Abstractions.Enums
{
    public enum AuthorizationType
    {
        Unknown = '?',
        Online = '1',
        Offline = '3',
        Referral = '4'
    }
}

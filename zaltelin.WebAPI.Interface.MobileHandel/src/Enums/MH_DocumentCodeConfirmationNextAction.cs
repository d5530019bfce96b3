/*
 * Next step expected in code confirmation; None, value 0, is the default.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentCodeConfirmationNextAction
    {
        None = 0,
        ProvideContact = 1,
        SendCode = 2,
        EnterCode = 3
    }
}

/*
 * Kinds of contact entry, numbered 1 to 6; 0 names none.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ContactDetailType
    {
        WorkPhone = 1,
        PrivatePhone = 2,
        Email = 3,
        Fax = 4,
        Other = 5,
        Www = 6,
    }
}

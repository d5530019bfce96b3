namespace MobileHandel.Core.Enums
{
    public enum CategoryDiscount
    {
    }
}

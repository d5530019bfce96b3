namespace MobileHandel.Core.Enums
{
    public enum MerchantActionType
    {
    }
}

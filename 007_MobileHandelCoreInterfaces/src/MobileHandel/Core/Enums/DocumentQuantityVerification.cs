namespace MobileHandel.Core.Enums
{
    public enum DocumentQuantityVerification
    {
    }
}

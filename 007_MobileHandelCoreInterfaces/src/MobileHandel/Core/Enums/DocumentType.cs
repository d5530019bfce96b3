namespace MobileHandel.Core.Enums
{
    public enum DocumentType
    {
    }
}

namespace MobileHandel.Core.Enums
{
    public enum ActivityView
    {
    }
}

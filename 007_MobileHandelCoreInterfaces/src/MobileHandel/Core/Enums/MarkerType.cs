namespace MobileHandel.Core.Enums
{
    public enum MarkerType
    {

    }
}

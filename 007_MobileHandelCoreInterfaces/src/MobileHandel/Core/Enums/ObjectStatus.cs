namespace MobileHandel.Core.Enums
{
    public enum ObjectStatus
    {

    }
}

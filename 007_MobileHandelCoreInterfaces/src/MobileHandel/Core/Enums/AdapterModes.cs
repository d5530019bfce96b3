namespace MobileHandel.Core.Enums
{
    public enum AdapterModes
    {
    }
}

namespace MobileHandel.Core.Enums
{
    public enum SynchronizationTypes
    {

    }
}

namespace MobileHandel.Core.Enums
{
    public enum SynchronizationParameters
    {
    }
}

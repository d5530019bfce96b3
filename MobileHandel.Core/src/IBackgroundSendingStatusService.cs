namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// State of the background sending jobs; the workers take it from the container and call no
    /// member of it yet.
    /// </summary>
    public interface IBackgroundSendingStatusService
    {
    }
}

namespace MobileHandel.Core.Interfaces
{
    /// <summary>
    /// Queues the background synchronisation of the stored documents with the server.
    /// </summary>
    public interface IBackgroundWorkManager
    {
    }
}

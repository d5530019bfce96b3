namespace MobileHandel.Core.Interfaces
{
    public interface IBackgroundWorkManager
    {
        /// <summary>
        /// Queues the background synchronisation of the stored documents with the server.
        /// </summary>
        void StartMainWorkers();
    }
}

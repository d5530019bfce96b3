using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IInvoiceSyncService
    {
        /// <summary>
        /// step and steps give this run's position in a larger run. The defaults of 1 and 1 mean it
        /// is the only step.
        /// </summary>
        SyncStatus Synchronize(int step = 1, int steps = 1);

        /// <summary>
        /// Metoda służy do synchronizacji faktur dla zadanego kontrahenta.
        /// </summary>
        /// <param name="contractorId">Zadany kontrahent</param>
        SyncStatus Synchronize(int contractorId);
    }
}

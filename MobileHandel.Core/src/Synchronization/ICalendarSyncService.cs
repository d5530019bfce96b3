/*
 * Declares an asynchronous SynchronizePlan call that returns a SyncStatus for calendar
 * synchronization.
 */
using MobileHandel.Core.Models.ObjectModels;
using System.Threading.Tasks;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface ICalendarSyncService
    {
        Task<SyncStatus> SynchronizePlan();
    }
}

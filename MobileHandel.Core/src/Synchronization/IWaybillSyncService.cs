/*
 * Declares an asynchronous sync for one CalendarModel that takes the caller's SyncStatus and
 * yields an OperationState.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IWaybillSyncService
    {
        Task<OperationState> SynchronizeForCalendar(CalendarModel calendar, SyncStatus status);
    }
}

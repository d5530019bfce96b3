/*
 * Declares payment synchronization, where step and steps both default to 1.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization
{
    public interface IPaymentSyncService
    {
        SyncStatus Synchronize(int step = 1, int steps = 1);
    }
}

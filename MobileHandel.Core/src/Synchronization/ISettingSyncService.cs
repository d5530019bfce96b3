/*
 * Declares one synchronous Synchronize call that returns a SyncStatus directly.
 */
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Synchronization;

public interface ISettingSyncService
{
    SyncStatus Synchronize();
}

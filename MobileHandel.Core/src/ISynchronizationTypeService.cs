/*
 * Service contract for synchronization types. GetAll returns a tuple of a success flag and the
 * list, and it also hands back a message through an out parameter. Last sync dates are saved and
 * read per SynchronizationParameters value, and the read gives a nullable DateTime.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using System;
using System.Collections.Generic;

namespace MobileHandel.Core.Interfaces
{
    public interface ISynchronizationTypeService
    {
        (bool, List<SyncTypeModel>) GetAll(out string message);
        List<SyncParameterModel> FilterAccess(List<SyncParameterModel> types);
        void Synchronize();
        void SaveLastSyncDate(SynchronizationParameters type, DateTime date);
        DateTime? GetLastSyncDate(SynchronizationParameters type);
    }
}

/*
 * Defines the service that manages SyncStatus objects for a synchronization. A caller adds a
 * status, can update its progress, records failures taken from a response, an exception or an
 * OperationState, and marks the status finished using a Stopwatch.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Models.ObjectModels;
using System.Diagnostics;

namespace MobileHandel.Core.Interfaces.Synchronization
{

    public interface ISyncStatusService
    {
        /// <summary>
        /// Metoda dodaje nowy i zwraca status synchronizacji.
        /// </summary>
        SyncStatus AddStatus(SynchronizationParameters parameter, string code = null, int step = 1, int steps = 1);

        void SetStatusToFinished(Stopwatch watch, SyncStatus status);

        /// <summary>
        /// Checks a list of existing types against several parameters at once.
        /// </summary>
        void AddTypeIfNeeded(List<SyncTypeModel> existingTypes, IEnumerable<SynchronizationParameters> parameters, SynchronizationTypes syncType);

        /// <summary>
        /// Handles a single parameter with a given type.
        /// </summary>
        void AddTypeIfNeeded(SynchronizationParameters parameter, SynchronizationTypes syncType, SyncTypeModel type);

        /// <summary>
        /// Metoda ustawia komunikat w przypadku błędu
        /// </summary>
        void SetIsNotSuccessIfNeeded<T>(SyncStatus status, ResponseResult<T> response, string additionalTag);

        void SetIsNotSuccessIfNeeded(SyncStatus status, Exception exception, string additionalTag);

        void SetIsNotSuccessIfNeeded(SyncStatus status, OperationState state);

        void UpdateStatus(SyncStatus status, int progress);
    }

}

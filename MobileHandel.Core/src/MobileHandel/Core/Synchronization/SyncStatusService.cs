/*
 * Builds and updates the SyncStatus that each synchronization step carries. AddStatus creates it,
 * the SetIsNotSuccessIfNeeded overloads report a failed answer, an exception or a failed store
 * through Fail, UpdateStatus sets the progress and SetStatusToFinished closes it with its
 * duration. AddTypeIfNeeded fills synchronization type models with the parameters they lack.
 */
using System.Diagnostics;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>
    /// Keeps a synchronization step's status: a failed answer, an error or a failed store marks it
    /// not successful and adds what failed to its message (errors also go to the log).
    /// </summary>
    public class SyncStatusService : ISyncStatusService
    {
        private readonly ILogService logService;

        public SyncStatusService(ILogService logService)
        {
            this.logService = logService;
        }

        /// <summary>
        /// Code falls back to the parameter's enum name; without step arguments the status is step
        /// 1 of 1.
        /// </summary>
        public SyncStatus AddStatus(SynchronizationParameters parameter, string code = null, int step = 1, int steps = 1)
            => new SyncStatus { Parameter = parameter, Code = code ?? parameter.ToString(), Step = step, Steps = steps };

        /// <summary>
        /// Duration is the stopwatch's whole elapsed time, so it covers everything since the caller
        /// started it.
        /// </summary>
        public void SetStatusToFinished(Stopwatch watch, SyncStatus status)
        {
            watch.Stop();
            status.Duration = watch.Elapsed;
            status.IsFinished = true;
        }

        /// <summary>Gives the kind's type (the first of the list, or a new one) every parameter it lacks.</summary>
        public void AddTypeIfNeeded(List<SyncTypeModel> existingTypes, IEnumerable<SynchronizationParameters> parameters, SynchronizationTypes syncType)
        {
            // Only the first type of the kind is used; a new one gets the negated enum value as
            // its Id, e.g. kind 3 gives Id -3, which its parameters then take as
            // SynchronizationTypeId.
            var type = existingTypes.FirstOrDefault(t => t.SyncType == syncType);
            if (type == null)
                existingTypes.Add(type = new SyncTypeModel { Id = -(int)syncType, Code = syncType.ToString(), SyncType = syncType });
            foreach (var parameter in parameters)
                AddTypeIfNeeded(parameter, syncType, type);
        }

        public void AddTypeIfNeeded(SynchronizationParameters parameter, SynchronizationTypes syncType, SyncTypeModel type)
        {
            // A type of another kind is left as it is, and a parameter already present is not
            // added twice, so repeated calls add nothing.
            if (type.SyncType == syncType && type.Parameters.All(p => p.Type != parameter))
                type.Parameters.Add(new SyncParameterModel { SynchronizationTypeId = type.Id, Type = parameter });
        }

        public void SetIsNotSuccessIfNeeded<T>(SyncStatus status, ResponseResult<T> response, string additionalTag)
        {
            // A null response counts as failed too; the message is the tag followed by the error's
            // text, or the fixed fallback text when there is none.
            if (response?.IsSucceed != true)
                Fail(status, $"{additionalTag}: {response?.Error?.Message ?? "brak odpowiedzi serwera"}");
        }

        public void SetIsNotSuccessIfNeeded(SyncStatus status, Exception exception, string additionalTag)
        {
            // A null exception neither logs nor marks the status.
            if (exception == null)
                return;
            logService.AddException(exception, additionalTag);
            Fail(status, $"{additionalTag}: {exception.Message}");
        }

        public void SetIsNotSuccessIfNeeded(SyncStatus status, OperationState state)
        {
            // Only an explicit false fails; a null state passes, unlike a null response above.
            if (state?.IsCorrect == false)
                Fail(status, state.Message);
        }

        public void UpdateStatus(SyncStatus status, int progress) => status.Progress = progress;

        private static void Fail(SyncStatus status, string message)
        {
            status.IsSuccess = false;
            // Failures pile up one per line, e.g. "A: x" then "B: y" gives "A: x" and "B: y" on
            // two lines; IsSuccess is only ever set to false here.
            status.Message = string.IsNullOrEmpty(status.Message) ? message : status.Message + Environment.NewLine + message;
        }
    }
}

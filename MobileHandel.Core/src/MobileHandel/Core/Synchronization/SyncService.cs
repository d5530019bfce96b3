using System.Diagnostics;
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>Base of the synchronization services: one step's status and the paged reads.</summary>
    public abstract class SyncService
    {
        /// <summary>Elements read in one page.</summary>
        public const int PageSize = 100;

        protected SyncService(ISyncStatusService statusService)
        {
            StatusService = statusService;
        }

        protected ISyncStatusService StatusService { get; }

        /// <summary>Runs the step with its status; an error marks the status and ends the step.</summary>
        protected SyncStatus Run(SynchronizationParameters parameter, Action<SyncStatus> synchronize)
        {
            var watch = Stopwatch.StartNew();
            var status = StatusService.AddStatus(parameter);
            try
            {
                synchronize(status);
            }
            catch (Exception exception)
            {
                StatusService.SetIsNotSuccessIfNeeded(status, exception, GetType().Name);
            }
            StatusService.SetStatusToFinished(watch, status);
            return status;
        }

        /// <summary>
        /// Reads the count, then the pages from 0 by PageSize until the count is read; null (and the
        /// status marked) when the count or a page fails.
        /// </summary>
        protected List<T> ReadPages<T>(SyncStatus status, Func<ResponseResult<int>> count, Func<int, int, ResponseResult<List<T>>> page, string tag)
        {
            var total = count();
            StatusService.SetIsNotSuccessIfNeeded(status, total, tag);
            if (!total.IsSucceed)
                return null;
            var items = new List<T>();
            for (var start = 0; start < total.Value; start += PageSize)
            {
                var result = page(start, PageSize);
                StatusService.SetIsNotSuccessIfNeeded(status, result, tag);
                if (!result.IsSucceed)
                    return null;
                items.AddRange(result.Value ?? new List<T>());
                StatusService.UpdateStatus(status, Math.Min(100, items.Count * 100 / total.Value));
            }
            return items;
        }

        /// <summary>
        /// Marks the status when a store failed; true when it went through, so a chain of stores
        /// stops at the first that fails.
        /// </summary>
        protected bool Stored(SyncStatus status, OperationState state)
        {
            StatusService.SetIsNotSuccessIfNeeded(status, state);
            return state.IsCorrect;
        }
    }

    /// <summary>Base of a step that reads from the back office and stores with one mapper and one data adapter.</summary>
    public abstract class SyncService<TMapper, TDataAdapter> : SyncService
    {
        protected SyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, TMapper mapper, TDataAdapter dataAdapter) : base(statusService)
        {
            Repository = repository;
            Mapper = mapper;
            DataAdapter = dataAdapter;
        }

        protected IMobileHandelSyncRepository Repository { get; }

        protected TMapper Mapper { get; }

        protected TDataAdapter DataAdapter { get; }
    }
}

/*
 * Reads the synchronized waybills by calendar, by HMId, or by a task Guid found in their
 * positions.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The synchronized waybills with their positions; a task's waybill is the one that has a position of the task.</summary>
    public class WaybillDataAdapter : RealmDataAdapter<WaybillModel>, IWaybillDataAdapter
    {
        public OperationState<List<WaybillModel>> GetByCalendarGlobalId(int calendarGlobalId, bool recursive = true)
            => Run(() => Realm.All<WaybillModel>().Where(w => w.CalendarId == calendarGlobalId).ToList());

        public OperationState<WaybillModel> GetByHMId(int hmId, bool recursive = true)
            => Run(() => Realm.All<WaybillModel>().FirstOrDefault(w => w.HMId == hmId));

        public OperationState<WaybillModel> GetByTaskGuid(Guid taskGuid, bool recursive = true)
            => Run(() => Realm.All<WaybillModel>().FirstOrDefault(w => w.Positions.Any(p => p.TaskGuid == taskGuid)));

        /// <summary>
        /// Each waybill is stored in its own write, through the base per-item insert.
        /// </summary>
        public OperationState InsertOrReplaceAll(List<WaybillModel> models) => InsertOrReplaceWithChildren(models);
    }
}

/*
 * Stores visits and finds the open ones, as a whole, per contractor, or for a task on a day.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The visits opened at contractors; one is open until it gets its close date.</summary>
    public class VisitDataAdapter : RealmDataAdapter<Visit>, IVisitDataAdapter
    {
        public OperationState<List<Visit>> GetOpenedVisits() => Run(() => Realm.All<Visit>().Where(v => v.CloseDate == null).ToList());

        public OperationState InsertOrReplaceVisit(Visit visit) => InsertOrReplace(visit);

        public OperationState RemoveVisit(int id) => Run(() => { var realm = Realm; realm.Write(() => { var stored = realm.Find<Visit>(id); if (stored != null) realm.Remove(stored); }); return true; });

        /// <summary>
        /// The first open visit of the contractor, or a null Model.
        /// </summary>
        public OperationState<Visit> GetOpenedVisit(int contractorId) => Run(() => Realm.All<Visit>().FirstOrDefault(v => v.ContractorId == contractorId && v.CloseDate == null));

        /// <summary>
        /// Compares the stored TaskDate with the day part of date. A stored value with a time part
        /// other than midnight never matches.
        /// </summary>
        public OperationState<Visit> GetVisitForTask(int taskId, DateTime date) => Run(() => Realm.All<Visit>().FirstOrDefault(v => v.TaskId == taskId && v.TaskDate == date.Date));
    }
}

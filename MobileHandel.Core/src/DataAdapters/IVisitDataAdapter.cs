/*
 * Declares Visit storage: insert-or-replace and removal of a visit, listing every opened visit,
 * the opened visit of one contractor, and the visit found for a task on a given date.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface IVisitDataAdapter : IBaseDataAdapter<Visit>
{
    OperationState<List<Visit>> GetOpenedVisits();
    OperationState InsertOrReplaceVisit(Visit visit);
    OperationState RemoveVisit(int id);
    OperationState <Visit> GetOpenedVisit(int contractorId);
    OperationState<Visit> GetVisitForTask(int taskId, DateTime date);
}

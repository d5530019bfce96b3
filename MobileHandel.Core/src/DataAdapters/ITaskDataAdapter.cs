/*
 * Declares TaskModel storage beyond the base adapter: lookup by integer id or by Guid, and an
 * update of a task's realization addressed by its id.
 */
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.DataAdapters;

public interface ITaskDataAdapter : IBaseDataAdapter<TaskModel>
{
    OperationState <TaskModel> GetTasksById(int id);
    OperationState<TaskModel> GetByTaskGuid(Guid taskGuid);
    OperationState UpdateRealizationForTask(int taskId);
}

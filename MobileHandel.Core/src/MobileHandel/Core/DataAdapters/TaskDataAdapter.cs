/*
 * Reads the plan's tasks by Id or by task Guid, and marks one realized inside a single write.
 */
using MobileHandel.Core.Interfaces.DataAdapters;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.DataAdapters
{
    /// <summary>The plan's tasks, stored by the calendar they belong to.</summary>
    public class TaskDataAdapter : RealmDataAdapter<TaskModel>, ITaskDataAdapter
    {
        public OperationState<TaskModel> GetTasksById(int id) => Get(id);

        public OperationState<TaskModel> GetByTaskGuid(Guid taskGuid)
            => Run(() => Realm.All<TaskModel>().FirstOrDefault(t => t.TaskGuid == taskGuid));

        /// <summary>Marks the task realized.</summary>
        public OperationState UpdateRealizationForTask(int taskId)
            => Run(() =>
            {
                var realm = Realm;
                realm.Write(() =>
                {
                    // A missing task throws inside the Write, so nothing is committed and the
                    // caller gets IsCorrect false.
                    var task = realm.Find<TaskModel>(taskId) ?? throw new KeyNotFoundException($"TaskModel {taskId} not found");
                    task.IsRealized = true;
                });
                return true;
            });
    }
}

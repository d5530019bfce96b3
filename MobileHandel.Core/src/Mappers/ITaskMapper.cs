/*
 * Declares two-way conversion between MHTask and TaskModel, both for a single task and for lists.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITaskMapper
{
    TaskModel Map(MHTask task);

    List<TaskModel> Map(List<MHTask> task);

    MHTask Map(TaskModel task);

    List<MHTask> Map(List<TaskModel> task);
}

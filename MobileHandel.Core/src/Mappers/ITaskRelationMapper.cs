/*
 * Declares one-way conversion from MHTaskRelations into TaskRelationModel, for a single item or
 * for a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ITaskRelationMapper
{
    TaskRelationModel Map(MHTaskRelations task);

    List<TaskRelationModel> Map(List<MHTaskRelations> task);
}

/*
 * Declares two-way conversion between MHSynchronizationType and SyncTypeModel, with each direction
 * offered for one item and for a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ISynchronizationTypeMapper
{
    SyncTypeModel Map(MHSynchronizationType type);

    List<SyncTypeModel> Map(List<MHSynchronizationType> modelsList);

    MHSynchronizationType Map(SyncTypeModel type);

    List<MHSynchronizationType> Map(List<SyncTypeModel> models);
}

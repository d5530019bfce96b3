using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Interfaces.Mappers;

/// <summary>
/// Two-way conversion between server synchronization parameters and the local SyncParameterModel,
/// for single items and for lists.
/// </summary>
public interface ISynchronizationParameterMapper
{
    Models.ObjectModels.SyncParameterModel Map(MHSynchronizationParameter parameter);

    List<Models.ObjectModels.SyncParameterModel> Map(List<MHSynchronizationParameter> models);

    MHSynchronizationParameter Map(Models.ObjectModels.SyncParameterModel parameter);

    List<MHSynchronizationParameter> Map(List<Models.ObjectModels.SyncParameterModel> models);
}

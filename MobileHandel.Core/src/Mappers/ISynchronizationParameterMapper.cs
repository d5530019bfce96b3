/*
 * Declares two-way conversion between MHSynchronizationParameter and SyncParameterModel, for
 * single parameters and for lists.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface ISynchronizationParameterMapper
{
    /// <summary>
    /// Core.Models.ObjectModels resolves through the enclosing MobileHandel namespace, because no
    /// using directive brings SyncParameterModel into scope here.
    /// </summary>
    Core.Models.ObjectModels.SyncParameterModel Map(MHSynchronizationParameter parameter);

    List<Core.Models.ObjectModels.SyncParameterModel> Map(List<MHSynchronizationParameter> models);

    MHSynchronizationParameter Map(Core.Models.ObjectModels.SyncParameterModel parameter);

    List<MHSynchronizationParameter> Map(List<Core.Models.ObjectModels.SyncParameterModel> models);
}

/*
 * Declares one-way conversion from MHWaybillPosition into WaybillPositionModel, for a single
 * position or a list of positions.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IWaybillPositionMapper
{
    WaybillPositionModel Map(MHWaybillPosition model);

    List<WaybillPositionModel> Map(List<MHWaybillPosition> models);
}

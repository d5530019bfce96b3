/*
 * Declares one-way conversion from MHWaybill into WaybillModel, for a single waybill or a list of
 * waybills.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers;

public interface IWaybillMapper
{
    WaybillModel Map(MHWaybill model);

    List<WaybillModel> Map(List<MHWaybill> models);
}

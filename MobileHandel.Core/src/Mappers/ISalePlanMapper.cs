/*
 * Declares one-way conversion from MHSalePlan to SalePlanModel, for one plan or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface ISalePlanMapper
	{
		SalePlanModel Map(MHSalePlan salePlan);
		List<SalePlanModel> Map(List<MHSalePlan> salePlans);
	}
}

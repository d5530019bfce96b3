/*
 * Converts MHSalePlanRaport into SalePlanRaportModel and MHContractorSaleRaport into
 * ContractorSaleRaportModel, singly or as a list; the four Map overloads differ only by parameter
 * type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface ISalePlanRaportMapper
	{
		SalePlanRaportModel Map(MHSalePlanRaport salePlanRaport);
		List<SalePlanRaportModel> Map(List<MHSalePlanRaport> salePlanRaport);

		ContractorSaleRaportModel Map(MHContractorSaleRaport contractorSaleRaports);
		List<ContractorSaleRaportModel> Map(List<MHContractorSaleRaport> contractorSaleRaports);
	}
}

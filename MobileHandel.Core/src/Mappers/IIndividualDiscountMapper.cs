/*
 * Declares one-way conversion from MHIndividualDiscount into the local IndividualDiscount model,
 * for a single item or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IIndividualDiscountMapper
	{
		IndividualDiscount Map(MHIndividualDiscount model);
		List<IndividualDiscount> Map(List<MHIndividualDiscount> models);
	}
}

/*
 * Declares turning MHIdCodeName into PriceBelowMinimumReason, singly or as a list, from the same
 * source type as IMerchandisingDescriptionMapper.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPriceBelowMinimumReasonMapper
	{
		PriceBelowMinimumReason Map(MHIdCodeName description);
		List<PriceBelowMinimumReason> Map(List<MHIdCodeName> descriptions);
	}
}

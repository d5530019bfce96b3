/*
 * Declares turning the generic MHIdCodeName into MerchandisingDescription, singly or as a list;
 * IPriceBelowMinimumReasonMapper reads the same source type.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IMerchandisingDescriptionMapper
	{
		MerchandisingDescription Map(MHIdCodeName description);
		List<MerchandisingDescription> Map(List<MHIdCodeName> descriptions);
	}
}

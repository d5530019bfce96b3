/*
 * Converts marketing actions both ways, for one action or a list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IMarketingActionMapper
	{
		List<MarketingAction> Map(List<MHMarketingAction> models);

		MarketingAction Map(MHMarketingAction model);

		/// <summary>
		/// vat defaults to 0 rather than null, and isGross defaults to false; the list overload
		/// exposes neither parameter.
		/// </summary>
		MHMarketingAction Map(MarketingAction marketingAction, decimal? vat = 0, bool isGross = false);

		List<MHMarketingAction> Map(List<MarketingAction> marketingActions);
	}
}

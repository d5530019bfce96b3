/*
 * Offers three ways to turn MHPriceList into PriceList, namely Map, MapLight and MapVirtual, plus
 * mappings for price list elements and prices.
 */
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Mappers
{
	public interface IPriceListMapper
	{
		PriceList MapLight(MHPriceList priceList);
		List<PriceList> MapLight(List<MHPriceList> modelsList);
		List<PriceList> MapVirtual(List<MHPriceList> modelsList);
		PriceList MapVirtual(MHPriceList priceList);
		PriceList Map(MHPriceList priceList);
		List<PriceList> Map(List<MHPriceList> modelsList);
		/// <summary>
		/// Element overloads receive the owning priceListId as a separate argument, and price
		/// overloads also take productId.
		/// </summary>
		PriceListElement Map(MHPriceListElement element, int priceListId);
		List<PriceListElement> Map(List<MHPriceListElement> modelsList, int priceListId);
		PriceListElementExt Map(MHPriceListElementExt element, int priceListId);
		List<PriceListElementExt> Map(List<MHPriceListElementExt> modelsList, int priceListId);
		Price Map(MHPrice element, int priceListId, int productId);
		List<Price> Map(List<MHPrice> modelsList, int priceListId, int productId);
		/// <summary>
		/// Unlike the three-argument overload above, this one takes no ids.
		/// </summary>
		Price Map(MHPrice element);
	}
}

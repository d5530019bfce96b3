/*
 * Maps web API price-list data into local models from the top down. A list is mapped first, then
 * its elements with a list id supplied by the caller, then each element's prices, which get that
 * list id plus a product id. Every single-item mapper returns null for null input, and every list
 * mapper returns null for a null list.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>
    /// Price lists, their elements and prices. The server's list carries no elements, so Map and
    /// MapLight give the same list; MapVirtual marks it virtual. Elements and prices get local ids
    /// when stored and point at their list (and a price at its product).
    /// </summary>
    public class PriceListMapper : IPriceListMapper
    {
        public PriceList MapLight(MHPriceList priceList)
            => priceList == null ? null : new PriceList { Id = priceList.Id, Code = priceList.Code, Name = priceList.Name, Type = priceList.Type };

        public List<PriceList> MapLight(List<MHPriceList> modelsList) => modelsList?.Select(MapLight).ToList();

        public List<PriceList> MapVirtual(List<MHPriceList> modelsList) => modelsList?.Select(MapVirtual).ToList();

        /// <summary>
        /// Only a non-null result is marked, so null input stays null.
        /// </summary>
        public PriceList MapVirtual(MHPriceList priceList)
        {
            var mapped = MapLight(priceList);
            if (mapped != null)
                mapped.IsVirtual = true;
            return mapped;
        }

        public PriceList Map(MHPriceList priceList) => MapLight(priceList);

        public List<PriceList> Map(List<MHPriceList> modelsList) => MapLight(modelsList);

        public PriceListElement Map(MHPriceListElement element, int priceListId)
            => element == null ? null : new PriceListElement { PriceListId = priceListId, ElementId = element.Id, Code = element.Code, Name = element.Name, Type = element.Type };

        public List<PriceListElement> Map(List<MHPriceListElement> modelsList, int priceListId) => modelsList?.Select(e => Map(e, priceListId)).ToList();

        /// <summary>
        /// Prices get the element's id as their product id only for a Product element; any other
        /// type gives 0. For example, a Product element with id 42 gives prices with ProductId 42.
        /// A null Prices list becomes an empty one, so Prices is never null here.
        /// </summary>
        public PriceListElementExt Map(MHPriceListElementExt element, int priceListId) => element == null ? null : new PriceListElementExt
        {
            PriceListId = priceListId,
            ElementId = element.Id,
            Code = element.Code,
            Name = element.Name,
            Type = element.Type,
            Prices = Map(element.Prices ?? new List<MHPrice>(), priceListId, element.Type == MH_PriceListElementType.Product ? element.Id : 0)
        };

        public List<PriceListElementExt> Map(List<MHPriceListElementExt> modelsList, int priceListId) => modelsList?.Select(e => Map(e, priceListId)).ToList();

        /// <summary>
        /// The base overload fills only type, kind, value and currency; the two ids are set
        /// afterwards, and this step is skipped when the price is null.
        /// </summary>
        public Price Map(MHPrice element, int priceListId, int productId)
        {
            var price = Map(element);
            if (price != null)
            {
                price.PriceListId = priceListId;
                price.ProductId = productId;
            }
            return price;
        }

        public List<Price> Map(List<MHPrice> modelsList, int priceListId, int productId) => modelsList?.Select(p => Map(p, priceListId, productId)).ToList();

        public Price Map(MHPrice element)
            => element == null ? null : new Price { PriceType = element.PriceType, PriceKind = element.PriceKind, Value = element.Value, Currency = element.Currency };
    }
}

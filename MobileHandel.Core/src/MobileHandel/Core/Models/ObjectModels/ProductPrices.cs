using MobileHandel.Core.Models.RealmModels;
using Realms;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.ObjectModels
{
    /// <summary>The price a contractor pays for a product, the list price before the back office's discounts, and those discounts.</summary>
    public class ProductPrices
    {
        public Price Price { get; set; }
        public Price PriceBeforeHMFDiscounts { get; set; }
        public List<IndividualDiscount> Discounts { get; set; }
    }

    /// <summary>A product's prices, read from the price lists and individual prices in the store.</summary>
    public static class ProductPriceExtensions
    {
        private static Realm Realm => Realm.GetInstance(RealmConfiguration.DefaultConfiguration);

        /// <summary>
        /// The list price: the price type's price on the price list (any price on it when that type
        /// has none), else the price type's price on any list. The contractor pays his individual
        /// price for the product and price type when one is active today, else the list price.
        /// </summary>
        public static ProductPrices getDefaultPrice(this Product product, MH_PriceType priceType, int priceListId, Contractor contractor)
        {
            var prices = Realm.All<Price>().Where(p => p.ProductId == product.Id).ToList();
            var listPrice = prices.FirstOrDefault(p => priceListId != 0 && p.PriceListId == priceListId && p.PriceType == priceType)
                ?? prices.FirstOrDefault(p => priceListId != 0 && p.PriceListId == priceListId)
                ?? prices.FirstOrDefault(p => p.PriceType == priceType);
            var discounts = Realm.All<IndividualDiscount>().Where(d => contractor != null && d.ProductId == product.Id && d.ContractorId == contractor.Id && d.Active
                && d.DateStartActive <= DateTime.Now && DateTime.Now <= d.DateEndActive && d.PriceType == priceType).ToList();
            var price = listPrice == null || discounts.Count == 0 ? listPrice
                : new Price { ProductId = product.Id, PriceListId = listPrice.PriceListId, PriceType = priceType, PriceKind = listPrice.PriceKind, Value = discounts[0].PriceValue, Currency = listPrice.Currency };
            return new ProductPrices { Price = price, PriceBeforeHMFDiscounts = listPrice, Discounts = discounts };
        }

        /// <summary>No minimum price comes with the products: any price is allowed (0).</summary>
        public static decimal getMinimumPrice(this Product product, MH_PriceType priceType, bool gross) => 0m;

        /// <summary>The price the contractor last paid: the product's price on his last-prices list, net or gross as asked; 0 when none.</summary>
        public static decimal getLastPrice(this Product product, int contractorId, bool gross)
        {
            var lists = Realm.All<PriceListElement>().Where(e => e.Type == MH_PriceListElementType.ContractorLastPrices && e.ElementId == contractorId).Select(e => e.PriceListId).ToList();
            var price = Realm.All<Price>().FirstOrDefault(p => p.ProductId == product.Id && lists.Contains(p.PriceListId));
            if (price == null)
                return 0m;
            if (price.PriceKind == MH_PriceKind.Gross == gross)
                return price.Value;
            return Math.Round(gross ? price.Value * (100m + product.Vat) / 100m : price.Value * 100m / (100m + product.Vat), 2, MidpointRounding.AwayFromZero);
        }
    }
}

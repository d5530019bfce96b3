using MobileHandel.Core.Models.RealmModels;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Models.ObjectModels;
using MobileHandel.Core.Models.PresentationModels;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// Prices and values of document positions. A position's VAT rate is its product's. The list
    /// price of one side (net or gross) gives the other at the rate; the discount in percent gives
    /// the unit prices; the side the document is kept in (isGross) gives the value (unit price
    /// times quantity) and the other side's value is derived from it. Amounts are rounded to
    /// grosze, halves away from zero. A free position is worth nothing.
    /// </summary>
    public class PositionValueService : IPositionValueService
    {
        public List<T> CalculateAllPrices<T>(List<T> positions, bool isGross) where T : BaseDocumentItemModel
        {
            positions.ForEach(p => CalculateAllPricesOnPositon(p, isGross));
            return positions;
        }

        public void CalculatePricesFromGross<T>(T position, bool isGross, bool verifyGratis = false) where T : BaseDocumentItemModel
        {
            position.Vat = position.Product?.Vat ?? position.Vat;
            position.ProductPriceNet = Round(position.ProductPriceGross * 100m / (100m + position.Vat));
            position.ProductPriceNetBeforeHMFDiscount = Round(position.ProductPriceGrossBeforeHMFDiscount * 100m / (100m + position.Vat));
            CalculateAllPricesOnPositon(position, true);
        }

        public void CalculatePricesFromNet<T>(T position, bool isGross, bool verifyGratis = false) where T : BaseDocumentItemModel
        {
            position.Vat = position.Product?.Vat ?? position.Vat;
            position.ProductPriceGross = Round(position.ProductPriceNet * (100m + position.Vat) / 100m);
            position.ProductPriceGrossBeforeHMFDiscount = Round(position.ProductPriceNetBeforeHMFDiscount * (100m + position.Vat) / 100m);
            CalculateAllPricesOnPositon(position, false);
        }

        public void CalculateAllPricesOnPositon<T>(T position, bool isGross) where T : BaseDocumentItemModel
        {
            position.Vat = position.Product?.Vat ?? position.Vat;
            var rate = (100m + position.Vat) / 100m;
            var remaining = (100m - position.Discount) / 100m;
            if (isGross)
            {
                position.ProductPriceNet = Round(position.ProductPriceGross / rate);
                position.PriceGross = position.IsGratis ? 0m : Round(position.ProductPriceGross * remaining);
                position.PriceNet = Round(position.PriceGross / rate);
                position.ValueGross = Round(position.PriceGross * position.Quantity);
                position.ValueNet = Round(position.ValueGross / rate);
                position.ValueVat = position.ValueGross - position.ValueNet;
            }
            else
            {
                position.ProductPriceGross = Round(position.ProductPriceNet * rate);
                position.PriceNet = position.IsGratis ? 0m : Round(position.ProductPriceNet * remaining);
                position.PriceGross = Round(position.PriceNet * rate);
                position.ValueNet = Round(position.PriceNet * position.Quantity);
                position.ValueVat = Round(position.ValueNet * position.Vat / 100m);
                position.ValueGross = position.ValueNet + position.ValueVat;
            }
        }

        /// <summary>Each position takes the price that the new price list gives the contractor.</summary>
        public List<T> RecalculatePricesAfterPriceListChange<T>(List<T> positions, int priceListId, bool isGross, MH_PriceType priceType, Contractor contractor) where T : BaseDocumentItemModel
        {
            foreach (var position in positions.Where(p => p.Product != null))
            {
                var prices = position.Product.getDefaultPrice(priceType, priceListId, contractor);
                if (prices.Price == null)
                    continue;
                position.DiscountList = prices.Discounts;
                if (prices.Price.PriceKind == MH_PriceKind.Gross)
                {
                    position.ProductPriceGross = prices.Price.Value;
                    position.ProductPriceGrossBeforeHMFDiscount = prices.PriceBeforeHMFDiscounts.Value;
                    CalculatePricesFromGross(position, isGross);
                }
                else
                {
                    position.ProductPriceNet = prices.Price.Value;
                    position.ProductPriceNetBeforeHMFDiscount = prices.PriceBeforeHMFDiscounts.Value;
                    CalculatePricesFromNet(position, isGross);
                }
            }
            return positions;
        }

        /// <summary>No marketing action gives freebies here: there are none to add.</summary>
        public List<J> RecalculateFreebies<T, J>(T document) where T : BaseDocumentModel where J : BaseDocumentItemModel => new List<J>();

        public List<ProductGridRowModel> RecalculateFreebies(BaseDocumentModel document, bool showGrossPrices) => new List<ProductGridRowModel>();

        private static decimal Round(decimal value) => Math.Round(value, 2, MidpointRounding.AwayFromZero);
    }
}

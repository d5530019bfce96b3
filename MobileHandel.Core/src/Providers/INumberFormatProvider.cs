/*
 * Declares read-only format strings for stock quantities, currency values, percentages and
 * discounts.
 */
namespace MobileHandel.Core.Interfaces.Providers;

public interface INumberFormatProvider
{
    string StockQuantityFormat { get; }
    string CurrencyValueFormat { get; }
    string PercentValueFormat { get; }
    string DiscountValueFormat { get; }
}

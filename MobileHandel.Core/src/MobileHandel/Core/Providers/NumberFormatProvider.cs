using MobileHandel.Core.Interfaces.Providers;

namespace MobileHandel.Core.Providers
{
    /// <summary>Numbers as the app shows them: amounts in grosze, stock to four places, percents to two.</summary>
    public class NumberFormatProvider : INumberFormatProvider
    {
        public string StockQuantityFormat => "0.####";

        public string CurrencyValueFormat => "N2";

        public string PercentValueFormat => "0.##";

        public string DiscountValueFormat => "0.##";
    }
}

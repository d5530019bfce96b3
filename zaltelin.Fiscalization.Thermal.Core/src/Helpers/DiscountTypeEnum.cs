/*
 * Discount or markup kinds, by percent or by amount, each with a Polish Description. Their int
 * values 0–4 go into line and end-of-receipt commands, so they must stay fixed.
 */
using zaltelin.Fiscalization.Thermal.Core.ExtensionMethods;
using System.ComponentModel;

namespace zaltelin.Fiscalization.Thermal.Core.Helpers
{
    public enum DiscountTypeEnum
    {
        [Description("brak")]
        none = 0,
        [Description("rabat procentowy")]
        percentDiscount = 1,
        [Description("narzut procentowy")]
        percentMarkup = 2,
        [Description("rabat kwotowy")]
        amountDiscount = 3,
        [Description("narzut kwotowy")]
        amountMarkup = 4,
    }
}

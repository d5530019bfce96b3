/*
 * Policy for reconciling a base price with the purchase price. The options, valued 0 to 4 in this
 * order, are: no reconciliation, automatically on every purchase price change, automatically only
 * when purchase exceeds base, and the same two triggers done manually. No reconciliation is the
 * default.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceRecalculateType
    {
        [EnumPolishName("Cena zakupu i cena bazowa nie są uzgadniane")]
        PurchasePriceAndBasePriceAreNotAgreed,
        [EnumPolishName("Automatycznie przy każdej zmianie ceny zakupu")]
        AutomaticallyAtEveryPurchasePriceChange,
        [EnumPolishName("Automatycznie, gdy cena zakupu jest większa od ceny bazowej")]
        AutomaticallyWhenPurchasePriceIsHigherThanBasePrice,
        [EnumPolishName("Ręcznie przy każdej zmianie ceny zakupu")]
        ManuallyAtEveryPurchasePriceChange,
        [EnumPolishName("Ręcznie, gdy cena zakupu jest większa od ceny bazowej")]
        ManuallyWhenPurchasePriceIsHigherThanBasePrice
    }
}

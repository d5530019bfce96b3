/*
 * Pairs a product or a product kind with a contractor or a contractor kind. Other is 0.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_TypeOfProduct
    {
        [EnumPolishName("Inne")]
        Other,

        /// <summary>
        /// The explicit 3 leaves 1 and 2 without names. The three members after it follow on as 4,
        /// 5 and 6.
        /// </summary>
        [EnumPolishName("Towar dla kontrahenta")]
        ProductForContractor = 3,

        [EnumPolishName("Towar dla rodzaju kontrahenta")]
        ProductForContractorKind,

        [EnumPolishName("Rodzaj towaru dla kontrahenta")]
        ProductKindForContractor,

        [EnumPolishName("Rodzaj towaru dla rodzaju kontrahenta")]
        ProductKindForContractorKind
    }
}

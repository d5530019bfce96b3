using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Profit is 1 and Markup follows as 2, so 0 is not a named member. With a purchase price of 80
    /// and a sale price of 100, the margin is 20/100 = 20% and the markup is 20/80 = 25%.
    /// </summary>
    public enum MH_PriceParameter
    {
        [EnumPolishName("Marża")]
        Profit = 1, // To co kwota jaką dostaję po odjęciu całego kosztu zakupu od kwoty sprzedaży
        [EnumPolishName("Narzut")]
        Markup // To co o ile kwota jaką chcę musi być większa od ceny zakupu
    }
}

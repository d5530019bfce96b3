/*
 * Lists the price and price-related kinds, with fixed numbers from 0 to 31. Each member carries a
 * Polish name, a short Description and a display color given as three numbers. The lettered prices
 * A to T get a one-letter Description and their own color. Every other member gets an empty
 * Description and the same 255, 255, 255 color.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// The explicit numbers fix each member's integer value, so reordering members leaves them
    /// unchanged. The lettered prices keep the same numbers in MH_SalePriceType, so a cast between
    /// the two enums keeps the letter for those values.
    /// </summary>
    public enum MH_PriceType
    {
        [EnumPolishName("Niezdefiniowany"), Description(""), EnumColor(255, 255, 255)]
        Undefined = 0,
        [EnumPolishName("Cena A"), Description("A"), EnumColor(248, 229, 16)]
        PriceA = 1,
        [EnumPolishName("Cena B"), Description("B"), EnumColor(237, 102, 75)]
        PriceB = 2,
        [EnumPolishName("Cena C"), Description("C"), EnumColor(30, 225, 72)]
        PriceC = 3,
        [EnumPolishName("Cena D"), Description("D"), EnumColor(93, 195, 232)]
        PriceD = 4,
        /// <summary>
        /// Values 5 to 15 are the price kinds that have no letter, such as purchase, base, duty,
        /// excise, discounts and exchange rates. MH_SalePriceType has no member at these numbers.
        /// </summary>
        [EnumPolishName("Cena indywidualna"), Description(""), EnumColor(255, 255, 255)]
        Price_Individual = 5,
        [EnumPolishName("Cena zakupu"), Description(""), EnumColor(255, 255, 255)]
        Price_Purchase = 6,
        [EnumPolishName("Cena zakupu walutowa"), Description(""), EnumColor(255, 255, 255)]
        Price_Purchase_In_Currency = 7,
        [EnumPolishName("Cena bazowa"), Description(""), EnumColor(255, 255, 255)]
        Price_Base = 8,
        [EnumPolishName("Cena inne"), Description(""), EnumColor(255, 255, 255)]
        Other = 9,
        [EnumPolishName("Cena cło"), Description(""), EnumColor(255, 255, 255)]
        Duty = 10,
        [EnumPolishName("Cena akcyza"), Description(""), EnumColor(255, 255, 255)]
        Excise = 11,
        [EnumPolishName("Upust ilościowy"), Description(""), EnumColor(255, 255, 255)]
        Quantitative_Discount = 12,
        [EnumPolishName("Kurs waluty sprzedaży"), Description(""), EnumColor(255, 255, 255)]
        Sale_Currency_Exchange_Rate = 13,
        [EnumPolishName("Kurs waluty zakupu"), Description(""), EnumColor(255, 255, 255)]
        Purchase_Currency_Exchange_Rate = 14,
        [EnumPolishName("Upust kontrahenta"), Description(""), EnumColor(255, 255, 255)]
        Contractor_Discount = 15,
        /// <summary>
        /// Lettering goes on at 16 rather than 5, because 5 to 15 are already taken. E is 16 and T
        /// is 31, so letter N falls at 16 + 9 = 25.
        /// </summary>
        [EnumPolishName("Cena E"), Description("E"), EnumColor(208, 112, 222)]
        PriceE = 16,
        [EnumPolishName("Cena F"), Description("F"), EnumColor(237, 148, 95)]
        PriceF = 17,
        [EnumPolishName("Cena G"), Description("G"), EnumColor(114, 241, 195)]
        PriceG = 18,
        [EnumPolishName("Cena H"), Description("H"), EnumColor(175, 176, 237)]
        PriceH = 19,
        [EnumPolishName("Cena I"), Description("I"), EnumColor(241, 228, 73)]
        PriceI = 20,
        [EnumPolishName("Cena J"), Description("J"), EnumColor(99, 214, 127)]
        PriceJ = 21,
        [EnumPolishName("Cena K"), Description("K"), EnumColor(75, 241, 244)]
        PriceK = 22,
        [EnumPolishName("Cena L"), Description("L"), EnumColor(244, 68, 69)]
        PriceL = 23,
        [EnumPolishName("Cena M"), Description("M"), EnumColor(64, 151, 245)]
        PriceM = 24,
        [EnumPolishName("Cena N"), Description("N"), EnumColor(246, 217, 78)]
        PriceN = 25,
        [EnumPolishName("Cena O"), Description("O"), EnumColor(210, 182, 245)]
        PriceO = 26,
        [EnumPolishName("Cena P"), Description("P"), EnumColor(183, 251, 80)]
        PriceP = 27,
        [EnumPolishName("Cena Q"), Description("Q"), EnumColor(255, 255, 100)]
        PriceQ = 28,
        [EnumPolishName("Cena R"), Description("R"), EnumColor(251, 170, 247)]
        PriceR = 29,
        [EnumPolishName("Cena S"), Description("S"), EnumColor(173, 249, 251)]
        PriceS = 30,
        [EnumPolishName("Cena T"), Description("T"), EnumColor(251, 190, 77)]
        PriceT = 31
    }
}

/*
 * Holds only the lettered sale prices, plus Undefined at 0. Each has a Polish name and a
 * Description made of "cena" and the letter.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;
using System.ComponentModel;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// The numbers match MH_PriceType, including the jump from 4 to 16. So
    /// (MH_PriceType)(int)MH_SalePriceType.PriceE is MH_PriceType.PriceE. Casting
    /// MH_PriceType.Price_Base (8) the other way gives the value 8 with no named member.
    /// </summary>
    public enum MH_SalePriceType
    {
        /// <summary>
        /// Undefined has a Polish name but no Description, unlike every lettered member here.
        /// </summary>
        [EnumPolishName("Niezdefiniowany")]
        Undefined = 0,
        [EnumPolishName("Cena A")]
        [Description("cenaA")]
        PriceA = 1,
        [EnumPolishName("Cena B")]
        [Description("cenaB")]
        PriceB = 2,
        [EnumPolishName("Cena C")]
        [Description("cenaC")]
        PriceC = 3,
        [EnumPolishName("Cena D")]
        [Description("cenaD")]
        PriceD = 4,
        /// <summary>
        /// The explicit 16 skips 5 to 15, which MH_PriceType uses for prices that have no letter. E
        /// through T then run from 16 to 31.
        /// </summary>
        [EnumPolishName("Cena E")]
        [Description("cenaE")]
        PriceE = 16,
        [EnumPolishName("Cena F")]
        [Description("cenaF")]
        PriceF = 17,
        [EnumPolishName("Cena G")]
        [Description("cenaG")]
        PriceG = 18,
        [EnumPolishName("Cena H")]
        [Description("cenaH")]
        PriceH = 19,
        [EnumPolishName("Cena I")]
        [Description("cenaI")]
        PriceI = 20,
        [EnumPolishName("Cena J")]
        [Description("cenaJ")]
        PriceJ = 21,
        [EnumPolishName("Cena K")]
        [Description("cenaK")]
        PriceK = 22,
        [EnumPolishName("Cena L")]
        [Description("cenaL")]
        PriceL = 23,
        [EnumPolishName("Cena M")]
        [Description("cenaM")]
        PriceM = 24,
        [EnumPolishName("Cena N")]
        [Description("cenaN")]
        PriceN = 25,
        [EnumPolishName("Cena O")]
        [Description("cenaO")]
        PriceO = 26,
        [EnumPolishName("Cena P")]
        [Description("cenaP")]
        PriceP = 27,
        [EnumPolishName("Cena Q")]
        [Description("cenaQ")]
        PriceQ = 28,
        [EnumPolishName("Cena R")]
        [Description("cenaR")]
        PriceR = 29,
        [EnumPolishName("Cena S")]
        [Description("cenaS")]
        PriceS = 30,
        [EnumPolishName("Cena T")]
        [Description("cenaT")]
        PriceT = 31,
    }
}

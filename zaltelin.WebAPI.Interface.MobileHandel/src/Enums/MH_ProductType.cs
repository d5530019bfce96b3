using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Values are implicit 0–4 in declaration order; new members belong at the end.
    /// </summary>
    public enum MH_ProductType
    {
        [EnumPolishName("Artykuł")]
        Article,
        [EnumPolishName("Usługa")]
        Service,
        [EnumPolishName("Zestaw")]
        Kit,
        [EnumPolishName("Komplet")]
        Set,
        [EnumPolishName("Usługa marża")]
        ServiceProfit,
        // The names that the invoice product rows give the article and the service.
        Commodity = Article,
        Product = Article,
        Katalog = Article,
        Usluga = Service
    }
}

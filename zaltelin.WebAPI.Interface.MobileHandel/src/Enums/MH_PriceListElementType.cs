/*
 * What a price-list entry targets: a product, a contractor, their kinds, or the contractor's last
 * prices.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_PriceListElementType
    {
        Product,
        ProductKind,
        Contractor,
        ContractorKind,
        ContractorLastPrices
    }
}

/*
 * Whether an individual discount targets a product (0) or a product kind (1).
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_IndividualDiscountType
    {
        Product,
        ProductKind
    }
}

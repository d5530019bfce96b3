/*
 * The values are implicit, 0 to 3 in order, so inserting a member renumbers every member after it.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DimensionPositionType
    {
        Contractor,
        Products,
        ForeignOrder,
        Offer
    }
}

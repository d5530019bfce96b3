/*
 * Which logistic measure a field holds; Undefined, value 0, is the default.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_LogisticFieldType
    {
        Undefined,
        Width,
        Height,
        Length,
        Capacity,
        WeightNet,
        WeightGross
    }
}

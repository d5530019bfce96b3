/*
 * Eight parameter value kinds named after .NET types, numbered 0 to 7 in order.
 */
namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_RepxParameterType
    {
        String,
        Int32,
        Boolean,
        DateTime,
        Decimal,
        Double,
        Single,
        Object,
    }
}

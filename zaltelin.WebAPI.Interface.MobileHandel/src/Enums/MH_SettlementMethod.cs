/*
 * Settlement ordering, FIFO (0) or LIFO (1), each named by itself.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_SettlementMethod
    {
        [EnumPolishName("FIFO")]
        FIFO,
        [EnumPolishName("LIFO")]
        LIFO
    }
}

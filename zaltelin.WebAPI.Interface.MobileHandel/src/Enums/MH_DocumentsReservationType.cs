/*
 * Three-way reservation choice whose values, 0 to 2, match the first three members of
 * MH_DocumentReservationType.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentsReservationType
    {
        [EnumPolishName("Brak rezerwacji")]
        None,
        [EnumPolishName("Rezerwacja ilościowa")]
        Qunatity,
        [EnumPolishName("Ze wskazaniem dostaw")]
        IndicationDelivery
    }
}

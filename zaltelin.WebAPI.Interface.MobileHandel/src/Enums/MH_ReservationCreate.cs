/*
 * Choices for how reservations are created, numbered 0 to 10 in declaration order.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_ReservationCreate
    {
        [EnumPolishName("Zakładaj rezerwacje na domyślnym magazynie")]
        ReservationByDefaultWarehouse,
        [EnumPolishName("Zakładaj rezerwację wg hierarchii")]
        ReservationByWarehouseHierarchy,
        [EnumPolishName("Nie zakładaj rezerwacji")]
        NoReservation,
        /// <summary>
        /// Only the first three members (0 to 2) carry an EnumPolishName. The eight members from
        /// Both (3) to Auto (10) carry no attribute.
        /// </summary>
        Both,
        FullValidity,
        Immediately,
        Manually,
        Vehicle,
        YesFromDefaultWarehouse,
        _,
        Auto
    }
}

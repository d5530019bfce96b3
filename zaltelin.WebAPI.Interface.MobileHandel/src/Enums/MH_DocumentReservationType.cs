/*
 * Reservation modes for a document, numbered implicitly from None = 0 to RezervisiSaRokom = 16, so
 * inserting a member anywhere shifts every later value.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    public enum MH_DocumentReservationType
    {
        [EnumPolishName("Brak rezerwacji")]
        None,
        /// <summary>
        /// None, Qunatity and IndicationDelivery have the same values, 0 to 2, as in
        /// MH_DocumentsReservationType, so an integer cast between the two enums keeps them.
        /// </summary>
        [EnumPolishName("Rezerwacja ilościowa automatyczna")]
        Qunatity,
        [EnumPolishName("Ze wskazaniem dostaw automatycznie")]
        IndicationDelivery,
        [EnumPolishName("Ze wskazaniem dostaw ręcznie")]
        IndicationDeliveryManual,
        [EnumPolishName("Rezerwacja ilościowa ręczna")]
        QuantityManual,
        /// <summary>
        /// Only the five members above carry an EnumPolishName label; this member and the ones
        /// after it have none.
        /// </summary>
        AtWarehouseFront,
        AtWarehouseFrontWithDiscounts,
        AtWarehouseProduct,
        AtWarehouseProductWithDiscounts,
        Delivery,
        Invoice,
        InvoiceDelivery,
        Vehicle,
        VehicleAndIncoming,
        WarehouseDelivery,
        Rezervisi,
        RezervisiSaRokom
    }
}

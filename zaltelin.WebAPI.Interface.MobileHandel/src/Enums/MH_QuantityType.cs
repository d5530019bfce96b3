using zaltelin.WebAPI.Interface.MobileHandel.Attributes;

namespace zaltelin.WebAPI.Interface.MobileHandel.Enums
{
    /// <summary>
    /// Trade quantities are 0 and warehouse quantities are 1, by position.
    /// </summary>
    public enum MH_QuantityType
    {
        [EnumPolishName("Stany handlowe")]
        TradeQuantities,
        [EnumPolishName("Stany magazynowe")]
        WarehouseQuantities,
        // The names that the invoice product rows give the trade and warehouse quantities.
        Handel = TradeQuantities,
        Skladisna = WarehouseQuantities
    }
}

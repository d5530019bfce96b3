namespace MobileHandel.Core.Enums
{
    /// <summary>What a product list is shown for.</summary>
    public enum AdapterModes
    {
        Normal,
        Positions,
        Order,
        Shipment,
        LastSale
    }
}

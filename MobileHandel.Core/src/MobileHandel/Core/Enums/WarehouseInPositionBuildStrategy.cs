namespace MobileHandel.Core.Enums
{
    /// <summary>Where a warehouse document's positions come from: what the waybill has left to load, or what it lets unload.</summary>
    public enum WarehouseInPositionBuildStrategy
    {
        WaybillToLoad,
        WaybillToUnload
    }
}

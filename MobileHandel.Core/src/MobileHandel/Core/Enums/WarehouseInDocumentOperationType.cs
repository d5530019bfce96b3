namespace MobileHandel.Core.Enums
{
    /// <summary>
    /// What a warehouse document does on the back office: WarehouseIn is a receipt, the others are
    /// moves named as the web API's action types (MH_ActionType) that they are sent with.
    /// </summary>
    public enum WarehouseInDocumentOperationType
    {
        WarehouseIn,
        OnSiteBulkLoading,
        OffSiteBulkLoading,
        Unloading,
        QuickUnloading,
        OrderUnloading
    }
}

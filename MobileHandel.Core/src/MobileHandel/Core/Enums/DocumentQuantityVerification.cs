namespace MobileHandel.Core.Enums
{
    /// <summary>What a document's quantities are checked against (the back office's MH_DocumentQuantityVerification).</summary>
    public enum DocumentQuantityVerification
    {
        None,
        WarehouseQuantity,
        HandelQuantity,
        CheckAvailability,
        CheckOnlyGlobalStock,
        Off,
        ProductStock,
        VerifyHandelStock,
        WarehouseStock
    }
}

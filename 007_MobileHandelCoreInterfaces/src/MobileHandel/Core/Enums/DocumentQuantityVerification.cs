namespace MobileHandel.Core.Enums
{
    public enum DocumentQuantityVerification
    {
        CheckAvailability,
        CheckOnlyGlobalStock,
        None,
        Off,
        ProductStock,
        VerifyHandelStock,
        WarehouseStock
    }
}

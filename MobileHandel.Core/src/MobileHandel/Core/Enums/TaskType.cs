/*
 * Eleven kinds, 0 to 10; unset reads as CompanyVisit; ColorHelper colours each by position.
 */
namespace MobileHandel.Core.Enums
{
    public enum TaskType
    {
        CompanyVisit,
        GiftAction,
        OffSiteBulkLoading,
        OnSiteBulkLoading,
        OrderFulfillment,
        QuickUnloading,
        SmallDifferentTask,
        Unloading,
        MerchandisingAndSale,
        ReceptionPZ,
        ReceptionWZ
    }
}

namespace MobileHandel.Core.Enums
{
    public enum TaskType
    {
        CompanyVisit,
        GiftAction,
        MerchandisingAndSale,
        OffSiteBulkLoading,
        OnSiteBulkLoading,
        OrderFulfillment,
        QuickUnloading,
        ReceptionPZ,
        ReceptionWZ,
        SalesOrder,
        SmallDifferentTask,
        Unloading,
        WarehouseIn
    }
}

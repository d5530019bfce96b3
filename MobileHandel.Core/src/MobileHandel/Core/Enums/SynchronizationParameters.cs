namespace MobileHandel.Core.Enums
{
    /// <summary>
    /// What one step of a synchronization pulls; the web API names a synchronization type's
    /// parameters by these numbers.
    /// </summary>
    public enum SynchronizationParameters
    {
        /// <summary>Product categories, products and their stock per warehouse.</summary>
        Products,
        PriceLists,
        ProductBarCodes,
        Calendar,
        Settings,
        UserSynchronizationTypes,
        ContractorTradeLimits,
        ContractorInvoices,
        SalePlanRaport,
        SalePlanRaportForOtherUsers,
        InvoiceUpdate
    }
}

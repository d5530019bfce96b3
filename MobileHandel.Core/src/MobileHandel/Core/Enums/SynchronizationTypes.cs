namespace MobileHandel.Core.Enums
{
    /// <summary>
    /// Kind of a synchronization type: User for the types the back office gives a user, the others
    /// for the app's built-in types.
    /// </summary>
    public enum SynchronizationTypes
    {
        User,
        Products,
        Settings,
        Calendar,
        ContractorTradeLimits,
        ContractorInvoices,
        SalePlanRaport
    }
}

using MobileHandel.Core.Models.ObjectModels;

namespace MobileHandel.Core.Interfaces.Providers;

/// <summary>
/// Builds the sync type descriptors that sync runs. Contractor-scoped ones take the contractor id.
/// One member returns a parameter, not a type.
/// </summary>
public interface ISyncTypeProvider
{
    /// <summary>
    /// Get the list of limits assigned to selected contractor and check them with settlements to check overdraft.
    /// </summary>
    SyncTypeModel GetContractorTradeLimits(int contractorId);

    SyncTypeModel GetProducts();

    SyncTypeModel GetContractorInvoices(int contractorId);

    SyncTypeModel GetSettings();

    SyncParameterModel GetUserSynchronizationTypesParameter();
    
    SyncTypeModel GetSalePlanRaport();
    
    SyncTypeModel GetSalePlanRaportAndSalePlanRaportForOtherUsers();


    SyncTypeModel GetCalendar();
}

using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;
using Newtonsoft.Json;

namespace MobileHandel.Core.Synchronization
{
    /// <summary>The user's, the company's and the day's settings and the user's permissions from the back office into the preferences.</summary>
    public class SettingSyncService : SyncService, ISettingSyncService
    {
        private readonly IMobileHandelSyncRepository repository;
        private readonly IPreferencesService preferences;
        private readonly IPermissionsService permissionsService;

        public SettingSyncService(ISyncStatusService statusService, IMobileHandelSyncRepository repository, IPreferencesService preferences, IPermissionsService permissionsService) : base(statusService)
        {
            this.repository = repository;
            this.preferences = preferences;
            this.permissionsService = permissionsService;
        }

        public SyncStatus Synchronize() => Run(SynchronizationParameters.Settings, status =>
        {
            var result = repository.GetSettings();
            StatusService.SetIsNotSuccessIfNeeded(status, result, nameof(repository.GetSettings));
            if (!result.IsSucceed || result.Value == null)
                return;
            var (merchant, configuration) = (result.Value.Merchant, result.Value.Configuration);
            if (merchant != null)
            {
                preferences.LoggedUserId = merchant.Id;
                preferences.LoggedUserName = merchant.Login;
                preferences.LoggedUserHMFId = merchant.HMFId;
                preferences.Distributor = merchant.Distributor;
                preferences.Mail = merchant.Email;
            }
            if (configuration != null)
            {
                preferences.OnlyInStock = configuration.OnlyInStock;
                preferences.IsVirtualPriceLists = configuration.VirtualPriceList;
                preferences.DefaultWarehouseId = configuration.DefaultWarehouseId;
                preferences.DefaultWarehouseCode = configuration.DefaultWarehouseCode;
                preferences.Department = configuration.Department;
                preferences.OpenDay = configuration.OpenDay;
                preferences.OpenVisit = configuration.OpenVisit;
                preferences.RegistryCash = configuration.RegistryCash;
                preferences.RegistryBank = configuration.RegistryBank;
                preferences.RegistryCard = configuration.RegistryCard;
                preferences.RegistryOther = configuration.RegistryOther;
            }
            preferences.CompanyJson = JsonConvert.SerializeObject(result.Value.Company);
            preferences.IsDayOpened = result.Value.IsDayOpened;
            preferences.CalendarDayOpened = result.Value.IsDayOpened ? result.Value.CalendarDayOpened : null;
            preferences.LicenceKeyExpirationDate = result.Value.LicenceKeyExpirationDate;
            var permissions = repository.GetPermissions();
            StatusService.SetIsNotSuccessIfNeeded(status, permissions, nameof(repository.GetPermissions));
            if (permissions.IsSucceed)
                permissionsService.SetPermissions(permissions.Value);
        });
    }
}

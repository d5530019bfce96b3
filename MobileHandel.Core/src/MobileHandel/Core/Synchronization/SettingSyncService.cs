/*
 * Fetches the settings payload and copies it into the preferences service. The merchant block sets
 * the logged-in user, the configuration block sets many switches, codes and texts, and the
 * company, open-day state and licence expiry are written after both. Permissions are requested
 * only once the settings call succeeded, and they go to the permissions service. These values are
 * read elsewhere through IPreferencesService; for example, the calendar sync tags its calendar
 * with LoggedUserId and the warehouse task flows ask OpenDay.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using MobileHandel.Core.Interfaces.Repositories;
using MobileHandel.Core.Interfaces.Synchronization;
using MobileHandel.Core.Models.ObjectModels;
using Newtonsoft.Json;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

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
            // The whole payload comes from this one synchronous response, including the merchant,
            // configuration, company and day state.
            var result = repository.GetSettings();
            // The result is handed to the status service before the check below, so the status
            // service also sees a failed result.
            StatusService.SetIsNotSuccessIfNeeded(status, result, nameof(repository.GetSettings));
            // A failed call or a null payload returns at once, leaving every preference as it was
            // and skipping the permissions request.
            if (!result.IsSucceed || result.Value == null)
                return;
            // The merchant and the configuration are unpacked separately because either may be
            // null, and each is applied on its own.
            var (merchant, configuration) = (result.Value.Merchant, result.Value.Configuration);
            // Without a merchant block, the previous user's identity stays in the preferences.
            if (merchant != null)
            {
                // LoggedUserId is the key other code uses for the user's data; the calendar sync,
                // for example, looks up and tags the current calendar with it.
                preferences.LoggedUserId = merchant.Id;
                preferences.LoggedUserName = merchant.Login;
                preferences.LoggedUserHMFId = merchant.HMFId;
                preferences.Distributor = merchant.Distributor;
                preferences.Mail = merchant.Email;
            }
            // Without a configuration block none of the settings below change, but the company,
            // open-day and licence values after it are still written.
            if (configuration != null)
            {
                preferences.OnlyInStock = configuration.OnlyInStock;
                // VirtualPriceList arrives under a different name and is stored as
                // IsVirtualPriceLists.
                preferences.IsVirtualPriceLists = configuration.VirtualPriceList;
                preferences.DefaultWarehouseId = configuration.DefaultWarehouseId;
                // The default warehouse is copied as both id and code, taken from separate fields
                // and not compared with each other.
                preferences.DefaultWarehouseCode = configuration.DefaultWarehouseCode;
                preferences.Department = configuration.Department;
                // OpenDay is the value RequiresOpenedDay in the warehouse task flows returns.
                preferences.OpenDay = configuration.OpenDay;
                preferences.OpenVisit = configuration.OpenVisit;
                preferences.RegistryCash = configuration.RegistryCash;
                preferences.RegistryBank = configuration.RegistryBank;
                preferences.RegistryCard = configuration.RegistryCard;
                preferences.RegistryOther = configuration.RegistryOther;
                preferences.OpenDayVehicleMechanism = configuration.OpenDayVehicleMechanism;
                preferences.AskForOdometerOnDay = configuration.AskForOdometerOnDay;
                preferences.AskForOdometerOnVisit = configuration.AskForOdometerOnVisit;
                preferences.AllowAssortmentGroups = configuration.AllowAssortmentGroups;
                // The payload's codes are cast straight to local enums by their number. C# accepts
                // a value with no matching member and stores it as is, so a code maps to whichever
                // local member has the same number.
                preferences.TypeOfQuantities = (MH_QuantityType)configuration.TypeOfQuantities;
                // Orders, invoices and receipts each take two values: how the reservation is
                // created, and its document reservation type.
                preferences.TypeOfOrderReservation = (MH_ReservationCreate)configuration.TypeOfOrderReservation;
                preferences.OrderReservationType = (MH_DocumentReservationType)configuration.OrderReservationType;
                preferences.TypeOfInvoiceReservation = (MH_ReservationCreate)configuration.TypeOfInvoiceReservation;
                preferences.InvoiceReservationType = (MH_DocumentReservationType)configuration.InvoiceReservationType;
                preferences.TypeOfReciptReservation = (MH_ReservationCreate)configuration.TypeOfReciptReservation;
                preferences.ReciptReservationType = (MH_DocumentReservationType)configuration.ReciptReservationType;
                // The trade-limit calculation mode and its counting start are set here, together
                // with the refuse and watch switches below, which are kept separately for
                // individual and group limits.
                preferences.TradeLimitsCalculation = (MH_TradeLimitsCalculation)configuration.TradeLimitsCalculation;
                preferences.TradeLimitsCountFrom = (MH_TradeLimitsCountFrom)configuration.TradeLimitsCountFrom;
                preferences.EvidenceUnit = (MH_EvidenceUnit)configuration.EvidenceUnit;
                preferences.RefuseManyProductPositions = configuration.RefuseManyProductPositions;
                preferences.RefuseIndividualTradeLimitsExceeding = configuration.RefuseIndividualTradeLimitsExceeding;
                preferences.RefuseGroupTradeLimitsExceeding = configuration.RefuseGroupTradeLimitsExceeding;
                preferences.WatchIndividualTradeLimitsExceeding = configuration.WatchIndividualTradeLimitsExceeding;
                preferences.WatchGroupTradeLimitsExceeding = configuration.WatchGroupTradeLimitsExceeding;
                preferences.GratisesValue = (MH_GratisesValue)configuration.GratisesValue;
                preferences.MobilePaymentTerminal = (MH_PaymentTerminal)configuration.MobilePaymentTerminal;
                preferences.DefaultMarketingActionId = configuration.DefaultMarketingActionId;
                preferences.ShowAutoProductAddingWarning = configuration.ShowAutoProductAddingWarning;
                preferences.DefaultPaymentSynchronizationDays = configuration.DefaultPaymentSynchronizationDays;
                preferences.DefaultInvoiceSynchronizationDays = configuration.DefaultInvoiceSynchronizationDays;
                preferences.DefaultOrderSynchronizationDays = configuration.DefaultOrderSynchronizationDays;
                preferences.DefaultReciptSynchronizationDays = configuration.DefaultReciptSynchronizationDays;
                preferences.InvoicePrintoutDescription = configuration.InvoicePrintoutDescription;
                preferences.OrderPrintoutDescription = configuration.OrderPrintoutDescription;
                preferences.OrderPrintoutHeader = configuration.OrderPrintoutHeader;
                preferences.ShowPaymentOptionsWhenSendingDocument = configuration.ShowPaymentOptionsWhenSendingDocument;
                preferences.DiscountCalculationType = (DiscountCalculation)configuration.DiscountCalculationType;
                preferences.ShowProductBasePrice = configuration.ShowProductBasePrice;
                preferences.AllowSendDocumentWithoutTradeLimit = configuration.AllowSendDocumentWithoutTradeLimit;
                preferences.BlockInvoiceWhenLimitExceeded = configuration.BlockInvoiceWhenLimitExceeded;
                preferences.BlockReceiptWhenLimitExceeded = configuration.BlockReceiptWhenLimitExceeded;
                preferences.BlockOrderWhenLimitExceeded = configuration.BlockOrderWhenLimitExceeded;
                preferences.EServiceTestMode = configuration.EServiceTestMode;
                // The five product dimension slots are copied field by field as an id, an in-list
                // flag and a name per slot. For example, slot 1 is ProductDimensionId1,
                // ProductDimensionIsInList1 and ProductDimensionName1, and the contractor slots
                // below follow the same pattern.
                preferences.ProductDimensionId1 = configuration.ProductDimensionId1;
                preferences.ProductDimensionId2 = configuration.ProductDimensionId2;
                preferences.ProductDimensionId3 = configuration.ProductDimensionId3;
                preferences.ProductDimensionId4 = configuration.ProductDimensionId4;
                preferences.ProductDimensionId5 = configuration.ProductDimensionId5;
                preferences.ProductDimensionIsInList1 = configuration.ProductDimensionIsInList1;
                preferences.ProductDimensionIsInList2 = configuration.ProductDimensionIsInList2;
                preferences.ProductDimensionIsInList3 = configuration.ProductDimensionIsInList3;
                preferences.ProductDimensionIsInList4 = configuration.ProductDimensionIsInList4;
                preferences.ProductDimensionIsInList5 = configuration.ProductDimensionIsInList5;
                preferences.ProductDimensionName1 = configuration.ProductDimensionName1;
                preferences.ProductDimensionName2 = configuration.ProductDimensionName2;
                preferences.ProductDimensionName3 = configuration.ProductDimensionName3;
                preferences.ProductDimensionName4 = configuration.ProductDimensionName4;
                preferences.ProductDimensionName5 = configuration.ProductDimensionName5;
                // Contractor slots are copied in id, name, in-list order, unlike the product
                // slots, but each slot N still pairs the three values that carry suffix N.
                preferences.ContractorDimensionId1 = configuration.ContractorDimensionId1;
                preferences.ContractorDimensionId2 = configuration.ContractorDimensionId2;
                preferences.ContractorDimensionId3 = configuration.ContractorDimensionId3;
                preferences.ContractorDimensionId4 = configuration.ContractorDimensionId4;
                preferences.ContractorDimensionId5 = configuration.ContractorDimensionId5;
                preferences.ContractorDimensionName1 = configuration.ContractorDimensionName1;
                preferences.ContractorDimensionName2 = configuration.ContractorDimensionName2;
                preferences.ContractorDimensionName3 = configuration.ContractorDimensionName3;
                preferences.ContractorDimensionName4 = configuration.ContractorDimensionName4;
                preferences.ContractorDimensionName5 = configuration.ContractorDimensionName5;
                preferences.ContractorDimensionIsInList1 = configuration.ContractorDimensionIsInList1;
                preferences.ContractorDimensionIsInList2 = configuration.ContractorDimensionIsInList2;
                preferences.ContractorDimensionIsInList3 = configuration.ContractorDimensionIsInList3;
                preferences.ContractorDimensionIsInList4 = configuration.ContractorDimensionIsInList4;
                preferences.ContractorDimensionIsInList5 = configuration.ContractorDimensionIsInList5;
                // Quantity verification is set per document kind, as are the synchronization day
                // counts above.
                preferences.OrderQuantityVerification = (DocumentQuantityVerification)configuration.OrderQuantityVerification;
                preferences.InvoiceQuantityVerification = (DocumentQuantityVerification)configuration.InvoiceQuantityVerification;
                preferences.ReciptQuantityVerification = (DocumentQuantityVerification)configuration.ReciptQuantityVerification;
                preferences.AllowUnpaidRecipts = configuration.AllowUnpaidRecipts;
                preferences.VatCalculationType = (VatCalculation)configuration.VatCalculationType;
                preferences.QuantityRound = configuration.QuantityRound;
                preferences.RequirePeselOrNipForPerson = configuration.RequirePeselOrNipForPerson;
                preferences.ContractorVerifyUnique = (ContractorVerifyUnique)configuration.ContractorVerifyUnique;
                preferences.WorkTimeStart = configuration.WorkTimeStart;
                preferences.WorkTimeEnd = configuration.WorkTimeEnd;
                preferences.ShowPicturesOnProductsList = configuration.ShowPicturesOnProductsList;
                preferences.DefaultForeignOrderKind = configuration.DefaultForeignOrderKind;
                preferences.FullAmountToPay = configuration.FullAmountToPay;
                // DefaultPriceTypeForFastSale is cast to MH_PriceType, while the price type and
                // kind defaults for receipts and documents below are copied without a cast.
                preferences.DefaultPriceTypeForFastSale = (MH_PriceType)configuration.DefaultPriceTypeForFastSale;
                preferences.ChangeStatusWhenOrderRealizationStart = configuration.ChangeStatusWhenOrderRealizationStart;
                preferences.FreebiesInOtherOrder = configuration.FreebiesInOtherOrder;
                preferences.DefaultMerchandisingSynchronizationDays = configuration.DefaultMerchandisingSynchronizationDays;
                preferences.RequireEmail = configuration.RequireEmail;
                preferences.RequirePhone = configuration.RequirePhone;
                preferences.DefaultPaymentGroup = configuration.DefaultPaymentGroup;
                preferences.DefaultPriceTypeForReceipts = configuration.DefaultPriceTypeForReceipts;
                preferences.DefaultPriceTypeForDocuments = configuration.DefaultPriceTypeForDocuments;
                preferences.DefaultPriceKindForReceipts = configuration.DefaultPriceKindForReceipts;
                preferences.DefaultPriceKindForDocuments = configuration.DefaultPriceKindForDocuments;
                preferences.OperationWhenCopyOrder = configuration.OperationWhenCopyOrder;
                preferences.DocumentValuePresentationType = (DocumentValuePresentationType)configuration.DocumentValuePresentationType;
                preferences.DefaultPriceListType = configuration.DefaultPriceListType;
                preferences.AllowPrintInvoices = configuration.AllowPrintInvoices;
            }
            // The company is stored as JSON. With Newtonsoft a null company serializes to the text
            // "null", so CompanyJson is overwritten even when the payload has no company.
            preferences.CompanyJson = JsonConvert.SerializeObject(result.Value.Company);
            // IsDayOpened and LicenceKeyExpirationDate are overwritten on every successful call,
            // whatever the merchant and configuration blocks held.
            preferences.IsDayOpened = result.Value.IsDayOpened;
            // The opened day's calendar date is kept only while the day is open. For example,
            // IsDayOpened false clears CalendarDayOpened to null, whatever date the payload sent.
            preferences.CalendarDayOpened = result.Value.IsDayOpened ? result.Value.CalendarDayOpened : null;
            preferences.LicenceKeyExpirationDate = result.Value.LicenceKeyExpirationDate;
            // Permissions come from a second repository call, made only after the settings were
            // applied. A failure here leaves the new settings in place alongside the previous
            // permissions.
            var permissions = repository.GetPermissions();
            StatusService.SetIsNotSuccessIfNeeded(status, permissions, nameof(repository.GetPermissions));
            // SetPermissions gets the list only on success; a failed call is handed to the status
            // service above and changes nothing.
            if (permissions.IsSucceed)
                permissionsService.SetPermissions(permissions.Value);
        });
    }
}

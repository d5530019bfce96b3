/*
 * Holds the mobile app's settings as plain properties in memory. Apart from DeviceId and the
 * version members, each member is an auto-property with no checks. Its value is whatever was last
 * assigned, or its initializer, or else the type's default (0, false, null, DateTime.MinValue, the
 * enum's zero value). WebAPIVersion and VersionOfWebAPI are two views of one stored value: the
 * text is kept, and it is parsed on each read. ClearVersions and SetVersions write that text
 * together with the mobile build number. The printing and quantity-format services read these
 * values to choose what they do.
 */
using MobileHandel.Core.Enums;
using MobileHandel.Core.Interfaces;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.Printers.Core.Common;
using Encoding = zaltelin.Printers.Core.Common.Encodings;

namespace MobileHandel.Core.Services
{
    /// <summary>
    /// The device, user, company and printer settings, kept for the app's run. The device id is made
    /// once; the web API version is read from the stored version text.
    /// </summary>
    public class PreferencesService : IPreferencesService
    {
        /// <summary>
        /// The initializer runs once per instance, at construction, and there is no setter. The id
        /// is a fresh random GUID in its default 36-character lowercase form with hyphens. A second
        /// PreferencesService instance gets a different id, because nothing in this class stores or
        /// restores it.
        /// </summary>
        public string DeviceId { get; } = Guid.NewGuid().ToString();

        /// <summary>
        /// The text is parsed again on every read, so the result always follows the current
        /// WebAPIVersion. It is null when that text is null, empty or not a version.
        /// Version.TryParse needs at least two parts, so "4" gives null while "4.2" or "4.2.1"
        /// parses.
        /// </summary>
        public Version VersionOfWebAPI => Version.TryParse(WebAPIVersion, out var version) ? version : null;

        /// <summary>
        /// Resets both values that SetVersions writes; afterwards VersionOfWebAPI reads null and
        /// WebAPIMobileVersion is 0.
        /// </summary>
        public void ClearVersions()
        {
            WebAPIVersion = null;
            WebAPIMobileVersion = 0;
        }

        /// <summary>
        /// Stores the version as its ToString text so that VersionOfWebAPI can parse it back: new
        /// Version(4, 2) is stored as "4.2" and reads back equal. A null version clears the text,
        /// so VersionOfWebAPI reads null, but the build number is still stored.
        /// </summary>
        public void SetVersions(Version webAPIVersion, int mobileBuildVersion)
        {
            WebAPIVersion = webAPIVersion?.ToString();
            WebAPIMobileVersion = mobileBuildVersion;
        }

        /// <summary>
        /// Reads DateTime.MinValue until assigned; nothing in this class compares it with the
        /// current date.
        /// </summary>
        public DateTime LicenceKeyExpirationDate { get; set; }
        public bool IsLogged { get; set; }
        public string LoggedUserName { get; set; }
        /// <summary>
        /// LastLoggedUserId and LoggedUserId are separate values; nothing here copies one into the
        /// other.
        /// </summary>
        public int LastLoggedUserId { get; set; }
        public int LoggedUserId { get; set; }
        public int LoggedUserHMFId { get; set; }
        public string ConnectionConfigurationPin { get; set; }
        public bool OnlyInStock { get; set; }
        /// <summary>
        /// These four registry ids and the four Merchant ones below are separate settings; all of
        /// them read 0 until assigned.
        /// </summary>
        public int RegistryBank { get; set; }
        public int RegistryCash { get; set; }
        public int RegistryCard { get; set; }
        public int RegistryOther { get; set; }
        public int RotateImagesBy { get; set; }
        public int SearchAutomaticallyAfter { get; set; }
        public int PriceTypeColumnsCount { get; set; }
        public bool EstimatedLogisticWeightsSummary { get; set; }
        public int RegistryBankMerchant { get; set; }
        public int RegistryCashMerchant { get; set; }
        public int RegistryCardMerchant { get; set; }
        public int RegistryOtherMerchant { get; set; }
        /// <summary>
        /// Nullable, so it reads null until assigned, unlike MobilePaymentTerminal further down,
        /// which always holds an enum value (its zero value by default).
        /// </summary>
        public MH_PaymentTerminal? UserMobilePaymentTerminal { get; set; }
        public string SumUpAffiliateKey { get; set; }
        public string PrinterFiscalName { get; set; }
        public string PrinterFiscalAddress { get; set; }
        public string PrinterMobileName { get; set; }
        /// <summary>
        /// When this address is null or empty, the printing service raises its ask-for-printer
        /// event and prints nothing on the Bluetooth path.
        /// </summary>
        public string PrinterMobileAddress { get; set; }
        public Encoding PrinterMobileEncoding { get; set; }
        public PrinterFiscalCommunication PrinterFiscalCommunication { get; set; }
        public bool SyncOnlyUserOrders { get; set; }
        public ScanMode ScanMode { get; set; }
        public string ScannerName { get; set; }
        public string ScannerAddress { get; set; }
        public bool DetectScanButton { get; set; }
        public int ScanTriggerId { get; set; }
        public string ScanTriggerName { get; set; }
        // No fix is known until the location service reports one: the values are empty, as the
        // device's stored settings read then.
        public string LastKnownLatitude { get; set; } = string.Empty;
        public string LastKnownLongitude { get; set; } = string.Empty;
        public string LastKnownGPSAccuracy { get; set; } = string.Empty;
        public string GPSUpdateDate { get; set; } = string.Empty;
        public string CompanyJson { get; set; }
        public int Distributor { get; set; }
        public string Department { get; set; }
        public int DefaultWarehouseId { get; set; }
        public string DefaultWarehouseCode { get; set; }
        public string Mail { get; set; }
        public bool IsVirtualPriceLists { get; set; }
        public bool OpenDay { get; set; }
        public bool OpenDayVehicleMechanism { get; set; }
        public bool OpenVisit { get; set; }
        public bool AskForOdometerOnDay { get; set; }
        public bool AskForOdometerOnVisit { get; set; }
        /// <summary>
        /// IsDayOpened and CalendarDayOpened are set separately and nothing here keeps them
        /// consistent, so the date can be null while the flag is true.
        /// </summary>
        public bool IsDayOpened { get; set; }
        public DateTime? CalendarDayOpened { get; set; }
        /// <summary>
        /// This is the text that VersionOfWebAPI parses. Assigning it directly changes
        /// VersionOfWebAPI the same way SetVersions does, but leaves WebAPIMobileVersion unchanged.
        /// </summary>
        public string WebAPIVersion { get; set; }
        public int WebAPIMobileVersion { get; set; }
        /// <summary>
        /// The web service URL and the application GUID each come as a Last value and a current
        /// value. These are independent properties, and nothing in this class updates one from the
        /// other.
        /// </summary>
        public string LastWebServiceUrl { get; set; }
        public string WebServiceUrl { get; set; }
        public string LastApplicationGuid { get; set; }
        public string ApplicationGuid { get; set; }
        public string SessionGuid { get; set; }
        public int LastCompanyId { get; set; }
        public MH_QuantityType TypeOfQuantities { get; set; }
        public MH_ReservationCreate TypeOfOrderReservation { get; set; }
        public MH_DocumentReservationType OrderReservationType { get; set; }
        public MH_ReservationCreate TypeOfInvoiceReservation { get; set; }
        public MH_DocumentReservationType InvoiceReservationType { get; set; }
        public MH_ReservationCreate TypeOfReciptReservation { get; set; }
        public MH_DocumentReservationType ReciptReservationType { get; set; }
        public bool AllowAssortmentGroups { get; set; }
        public MH_TradeLimitsCalculation TradeLimitsCalculation { get; set; }
        public MH_TradeLimitsCountFrom TradeLimitsCountFrom { get; set; }
        public MH_EvidenceUnit EvidenceUnit { get; set; }
        public bool WatchIndividualTradeLimitsExceeding { get; set; }
        public bool RefuseIndividualTradeLimitsExceeding { get; set; }
        public bool WatchGroupTradeLimitsExceeding { get; set; }
        public bool RefuseGroupTradeLimitsExceeding { get; set; }
        public MH_GratisesValue GratisesValue { get; set; }
        public MH_PaymentTerminal MobilePaymentTerminal { get; set; }
        public bool ShowContractorCode { get; set; }
        public bool ShowContractorName { get; set; }
        public int DefaultMarketingActionId { get; set; }
        public bool RefuseManyProductPositions { get; set; }
        public bool ShowAutoProductAddingWarning { get; set; }
        public System.DateTime LastSynchronizationOfProductImage { get; set; }
        public System.DateTime LastSynchronizationOfOrder { get; set; }
        /// <summary>
        /// Synchronization day counts come as User/Default pairs for payments, invoices and orders,
        /// while receipts and merchandising have only a default. All read 0 until assigned, and
        /// nothing here chooses between the two values of a pair.
        /// </summary>
        public int UserPaymentSynchronizationDays { get; set; }
        public int DefaultPaymentSynchronizationDays { get; set; }
        public int UserInvoiceSynchronizationDays { get; set; }
        public int DefaultInvoiceSynchronizationDays { get; set; }
        public int UserOrderSynchronizationDays { get; set; }
        public int DefaultOrderSynchronizationDays { get; set; }
        public int DefaultReciptSynchronizationDays { get; set; }
        public int DefaultMerchandisingSynchronizationDays { get; set; }
        public ActivityView AfterOrderForwarding { get; set; }
        public ActivityView AfterMerchandisingForwarding { get; set; }
        public bool ShowPaymentOptionsWhenSendingDocument { get; set; }
        public string InvoicePrintoutDescription { get; set; }
        public string OrderPrintoutDescription { get; set; }
        public string OrderPrintoutHeader { get; set; }
        public DiscountCalculation DiscountCalculationType { get; set; }
        public bool UserTypesSynchronized { get; set; }
        /// <summary>
        /// The five product dimension slots and the five contractor slots are flat numbered
        /// properties. Slot n of each family is its IsInList n, Name n and Id n values, which this
        /// class does not keep in step.
        /// </summary>
        public bool ProductDimensionIsInList1 { get; set; }
        public bool ProductDimensionIsInList2 { get; set; }
        public bool ProductDimensionIsInList3 { get; set; }
        public bool ProductDimensionIsInList4 { get; set; }
        public bool ProductDimensionIsInList5 { get; set; }
        public string ProductDimensionName1 { get; set; }
        public string ProductDimensionName2 { get; set; }
        public string ProductDimensionName3 { get; set; }
        public string ProductDimensionName4 { get; set; }
        public string ProductDimensionName5 { get; set; }
        public int ProductDimensionId1 { get; set; }
        public int ProductDimensionId2 { get; set; }
        public int ProductDimensionId3 { get; set; }
        public int ProductDimensionId4 { get; set; }
        public int ProductDimensionId5 { get; set; }
        public int ContractorDimensionId1 { get; set; }
        public int ContractorDimensionId2 { get; set; }
        public int ContractorDimensionId3 { get; set; }
        public int ContractorDimensionId4 { get; set; }
        public int ContractorDimensionId5 { get; set; }
        public string ContractorDimensionName1 { get; set; }
        public string ContractorDimensionName2 { get; set; }
        public string ContractorDimensionName3 { get; set; }
        public string ContractorDimensionName4 { get; set; }
        public string ContractorDimensionName5 { get; set; }
        public bool ContractorDimensionIsInList1 { get; set; }
        public bool ContractorDimensionIsInList2 { get; set; }
        public bool ContractorDimensionIsInList3 { get; set; }
        public bool ContractorDimensionIsInList4 { get; set; }
        public bool ContractorDimensionIsInList5 { get; set; }
        public bool ShowProductBasePrice { get; set; }
        public MH_PriceType DefaultPriceTypeForFastSale { get; set; }
        public MH_PriceType DefaultPriceTypeForReceipts { get; set; }
        public MH_PriceKind DefaultPriceKindForReceipts { get; set; }
        public MH_PriceType DefaultPriceTypeForDocuments { get; set; }
        public MH_PriceKind DefaultPriceKindForDocuments { get; set; }
        public int OrderDefaultSchemaDocumentType { get; set; }
        public int ReciptDefaultSchemaDocumentType { get; set; }
        public int InvoiceDefaultSchemaDocumentType { get; set; }
        public bool AllowSendDocumentWithoutTradeLimit { get; set; }
        public DocumentQuantityVerification OrderQuantityVerification { get; set; }
        public DocumentQuantityVerification InvoiceQuantityVerification { get; set; }
        public DocumentQuantityVerification ReciptQuantityVerification { get; set; }
        public VatCalculation VatCalculationType { get; set; }
        // A fresh install's stored width: the narrower of the two the printing code knows (58 and 80 mm).
        public float PrinterWidth { get; set; } = 58;
        public bool AllowUnpaidRecipts { get; set; }
        public CategoryDiscount CategoryDiscount { get; set; }
        /// <summary>
        /// The fallback number of decimal places for quantities, used by the quantity-format
        /// service when a product has no QuantityRound of its own. A value of 3 gives the format
        /// "0.###", while 0 or a negative value gives "0", which shows whole numbers.
        /// </summary>
        public int QuantityRound { get; set; }
        public SortPositionType SortDocumentPosition { get; set; }
        public bool RequirePeselOrNipForPerson { get; set; }
        public ContractorVerifyUnique ContractorVerifyUnique { get; set; }
        public bool ShowPicturesOnProductsList { get; set; }
        /// <summary>
        /// Reads DateTime.MinValue until assigned; nothing here checks that WorkTimeStart comes
        /// before WorkTimeEnd.
        /// </summary>
        public DateTime WorkTimeStart { get; set; }
        public DateTime WorkTimeEnd { get; set; }
        public int DefaultForeignOrderKind { get; set; }
        public int SalePlanMerchant { get; set; }
        public DateTime LastSalePlanRaportRefresh { get; set; }
        public int SalePlanProduct { get; set; }
        public int SalePlanCategory { get; set; }
        public DateTime LastCalendarRefresh { get; set; }
        public SalePlanRaportDateRange SalePlanRaportDateRange { get; set; }
        public SalePlanRaportDocumentType SalePlanRaportDocumentType { get; set; }
        /// <summary>
        /// The printing service reads this on each print call. One value sends the job to the
        /// terminal printer, and any other value sends it to the Bluetooth printer at
        /// PrinterMobileAddress.
        /// </summary>
        public PrinterType PrinterType { get; set; }
        public bool FullAmountToPay { get; set; }
        public bool UseNewSearchMethod { get; set; }
        public bool ChangeStatusWhenOrderRealizationStart { get; set; }
        public bool FreebiesInOtherOrder { get; set; }
        public bool RequireEmail { get; set; }
        public bool RequirePhone { get; set; }
        public SalePlanProductMode SalePlanProductMode { get; set; }
        public MH_PaymentRegistryGroup? DefaultPaymentGroupMerchant { get; set; }
        public MH_PaymentRegistryGroup? DefaultPaymentGroup { get; set; }
        public MH_OperationWhenCopy OperationWhenCopyOrder { get; set; }
        public DocumentValuePresentationType DocumentValuePresentationType { get; set; }
        public bool EServiceTestMode { get; set; }
        /// <summary>
        /// These three block flags, one per document kind, are separate from the Watch and Refuse
        /// trade-limit flags above; nothing here relates them.
        /// </summary>
        public bool BlockInvoiceWhenLimitExceeded { get; set; }
        public bool BlockReceiptWhenLimitExceeded { get; set; }
        public bool BlockOrderWhenLimitExceeded { get; set; }
        public int DefaultHttpTimeout { get; set; }
        public MH_PriceListDefaultType DefaultPriceListType { get; set; }
        public bool AllowPrintInvoices { get; set; }
    }
}

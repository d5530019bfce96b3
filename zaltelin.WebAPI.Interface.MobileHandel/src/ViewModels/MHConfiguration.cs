using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System.ComponentModel.DataAnnotations;
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
	/// <summary>
	/// Settings sent to the mobile app. Integer fields stand for values of the other system and are
	/// not range-checked here.
	/// </summary>
	public class MHConfiguration
	{
		/// <summary>
		/// A single policy next to a list of per-order policies; the class does not say which one
		/// wins.
		/// </summary>
		public MHDocumentCodeConfirmationPolicy OrderCodeConfirmationPolicy { get; set; }

		public List<MHOrderCodeConfirmationPolicy> OrderCodeConfirmationPolicies { get; set; }

		public MHDocumentCodeConfirmationPolicy WarehouseOutCodeConfirmationPolicy { get; set; }

		public bool OnlyInStock { get; set; }

		public bool VirtualPriceList { get; set; }

		/// <summary>
		/// Registry ids for each payment channel; zero means not set only if the consuming code
		/// treats it that way.
		/// </summary>
		public int RegistryBank { get; set; }

		public int RegistryCash { get; set; }

		public int RegistryCard { get; set; }

		public int RegistryOther { get; set; }

		/// <summary>
		/// Definiuje magazyn domyślny.
		/// </summary>
		public int DefaultWarehouseId { get; set; }

		/// <summary>
		/// Definiuje symbol magazynu domyślnego.
		/// </summary>
		public string DefaultWarehouseCode { get; set; }

		public string Department { get; set; }

		public bool OpenDay { get; set; }

		public bool OpenDayVehicleMechanism { get; set; }

		public bool OpenVisit { get; set; }

		public bool AskForOdometerOnDay { get; set; }

		public bool AskForOdometerOnVisit { get; set; }

		public bool AllowAssortmentGroups { get; set; }

		/// <summary>
		/// The reservation settings come in pairs (TypeOf... and ...ReservationType) for orders,
		/// invoices and receipts; keep each pair together when changing one.
		/// </summary>
		public int TypeOfQuantities { get; set; }

		public int TypeOfOrderReservation { get; set; }

		public int OrderReservationType { get; set; }

		public int TypeOfInvoiceReservation { get; set; }

		public int InvoiceReservationType { get; set; }

		public int TypeOfReciptReservation { get; set; }

		public int ReciptReservationType { get; set; }

		/// <summary>
		/// Typ Limitów Handlowych (MH_TradeLimitsCalculation).
		/// </summary>
		public int TradeLimitsCalculation { get; set; }

		public int TradeLimitsCountFrom { get; set; }

		public int EvidenceUnit { get; set; }

		public bool RefuseManyProductPositions { get; set; }

		/// <summary>
		/// Odmowa przyjęcia zamówienia - zamówienie przekracza limit na Kursanta.
		/// </summary>
		public bool RefuseIndividualTradeLimitsExceeding { get; set; }

		/// <summary>
		/// Odmowa przyjęcia zamówienia - zamówienie przekracza limit na Grupę.
		/// </summary>
		public bool RefuseGroupTradeLimitsExceeding { get; set; }

		/// <summary>
		/// Ostrzeżenie o przekraczaniu Limitów - Kursant.
		/// </summary>
		public bool WatchIndividualTradeLimitsExceeding { get; set; }

		/// <summary>
		/// Ostrzeżenie o przekraczaniu Limitów - Grupa.
		/// </summary>
		public bool WatchGroupTradeLimitsExceeding { get; set; }

		public int GratisesValue { get; set; }

		public int MobilePaymentTerminal { get; set; }

		public int DefaultMarketingActionId { get; set; }

		/// <summary>
		/// Czy kasjer po wystawieniu zamówienia przechodzi do Rejestracji Płatności.
		/// </summary>
		public bool CreateReciptAfterOrder { get; set; }

		public bool ShowAutoProductAddingWarning { get; set; }

		/// <summary>
		/// Number of days of history synced for each document kind.
		/// </summary>
		public int DefaultPaymentSynchronizationDays { get; set; }

		public int DefaultInvoiceSynchronizationDays { get; set; }

		/// <summary>
		/// Flag określający, czy kasjer ma synchronizować 
		/// tylko faktury wystawione przez niego. Jeśli true,
		/// synchronizowane będą tylko faktury, których wystawcą
		/// jest kasjer, na którym jest ustawiona konfiguracja.
		/// </summary>
		public bool SyncOnlyOwnInvoices { get; set; }

		public int DefaultOrderSynchronizationDays { get; set; }

		/// <summary>
		/// Flag określający, czy kasjer ma synchronizować 
		/// tylko zamówienia wystawione przez niego. Jeśli true,
		/// synchronizowane będą tylko zamówienia, których wystawcą
		/// jest kasjer, na którym jest ustawiona konfiguracja.
		/// </summary>
		public bool SyncOnlyOwnOrders { get; set; }

		public int DefaultReciptSynchronizationDays { get; set; }

		/// <summary>
		/// Flag określający, czy kasjer ma synchronizować 
		/// tylko paragony wystawione przez niego. Jeśli true,
		/// synchronizowane będą tylko paragony, których wystawcą
		/// jest kasjer, na którym jest ustawiona konfiguracja.
		/// </summary>
		public bool SyncOnlyOwnRecipts { get; set; }

		/// <summary>
		/// Opis faktury pojawiającu się na wydruku.
		/// </summary>
		public string InvoicePrintoutDescription { get; set; }

		/// <summary>
		/// Opis zamówienia pojawiającu się na wydruku.
		/// </summary>
		public string OrderPrintoutDescription { get; set; }

		/// <summary>
		/// Wstawka zamówienia pojawiającu się na wydruku.
		/// </summary>
		public string OrderPrintoutHeader { get; set; }

		public bool ShowPaymentOptionsWhenSendingDocument { get; set; }

		public int DiscountCalculationType { get; set; }

		public int ShowContractorData { get; set; }

		public bool ShowProductBasePrice { get; set; }

		public bool AllowSendDocumentWithoutTradeLimit { get; set; }

		public bool BlockInvoiceWhenLimitExceeded { get; set; }

		public bool BlockReceiptWhenLimitExceeded { get; set; }

		public bool BlockOrderWhenLimitExceeded { get; set; }

		public bool EServiceTestMode { get; set; }

		/// <summary>
		/// The five numbered product dimension slots go together: Id, IsInList and Name with the
		/// same suffix describe one slot, and the contractor slots below follow the same pattern.
		/// </summary>
		public int ProductDimensionId1 { get; set; }

		public int ProductDimensionId2 { get; set; }

		public int ProductDimensionId3 { get; set; }

		public int ProductDimensionId4 { get; set; }

		public int ProductDimensionId5 { get; set; }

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

		/// <summary>
		/// Wymagane potwierdzenie ilości zamówionej przy wystawianiu dokumentu.
		/// </summary>
		public MH_DocumentQuantityVerification OrderQuantityVerification { get; set; }

		/// <summary>
		/// Wymagane potwierdzenie ilości zamówionej przy wystawianiu dokumentu.
		/// </summary>
		public MH_DocumentQuantityVerification InvoiceQuantityVerification { get; set; }

		/// <summary>
		/// Wymagane potwierdzenie ilości zamówionej przy wystawianiu dokumentu.
		/// </summary>
		public MH_DocumentQuantityVerification ReciptQuantityVerification { get; set; }

		public bool AllowUnpaidRecipts { get; set; }

		public MH_VatCalculation VatCalculationType { get; set; }

		public int QuantityRound { get; set; }
		/// <summary>
		/// Określa, w jaki sposób szukającemu ma być pokazywana lista pozycji dokumentu.
		/// </summary>
		public MH_SortPositionType SortDocumentPositionType { get; set; }

		/// <summary>
		/// Określa czy przy wymaganiu numeru Pesel dla osoby fizycznej będzie również brany pod uwagę numer NIP
		/// </summary>
		public bool RequirePeselOrNipForPerson { get; set; }

		/// <summary>
		/// Określa sposób wymagania unikalnych w bazie numerów NIP, Pesel, RegistrationNumber.
		/// </summary>
		public MH_ContractorVerifyUnique ContractorVerifyUnique { get; set; }

		/// <summary>
		/// Określa czy nowotworzeni kontrahenci będą od razu zweryfikowani
		/// </summary>
		public bool AutoVerifyNewContractors { get; set; }

		/// <summary>
		/// Only the time of day is likely to matter, but the full DateTime is what gets sent.
		/// </summary>
		public DateTime WorkTimeStart { get; set; }

		public DateTime WorkTimeEnd { get; set; }

		public bool ShowPicturesOnProductsList { get; set; }

		/// <summary>
		/// ID rodzaju zamówienia zagranicznego, które zostanie wybrane domyślnie
		/// </summary>
		public int DefaultForeignOrderKind { get; set; }

		public bool FullAmountToPay { get; set; }

		public int DefaultPriceTypeForFastSale { get; set; }

		public bool ChangeStatusWhenOrderRealizationStart { get; set; }

		public bool FreebiesInOtherOrder { get; set; }

		public int DefaultMerchandisingSynchronizationDays { get; set; }

		/// <summary>
		/// Określa czy email jest wymagany podczas zakładania kontrahenta.
		/// </summary>
		public bool RequireEmail { get; set; }

		/// <summary>
		/// Określa czy telefon jest wymagany podczas zakładania kontrahenta.
		/// </summary>
		public bool RequirePhone { get; set; }

		/// <summary>
		/// Nullable so that "no default group" can be told apart from the enum's zero value.
		/// </summary>
		public MH_PaymentRegistryGroup? DefaultPaymentGroup { get; set; }

		public MH_PriceType DefaultPriceTypeForReceipts { get; set; }

		public MH_PriceType DefaultPriceTypeForDocuments { get; set; }

		public MH_PriceKind DefaultPriceKindForReceipts { get; set; }

		public MH_PriceKind DefaultPriceKindForDocuments { get; set; }

        /// <summary>
        /// Operacja po skopiowaniu dokumentu z innego.
        /// </summary>
        public MH_OperationWhenCopy OperationWhenCopyOrder { get; set; }

        public MH_DocumentValuePresentationType DocumentValuePresentationType { get; set; }

        public MH_PriceListDefaultType DefaultPriceListType { get; set; }

		public bool AllowPrintInvoices { get; set; }

		/// <summary>
		/// Ustawiany na true, gdy do drukowania używana jest drukarka termiczna.
		/// </summary>
		public bool PrintProductCodeOnThermalPrinter { get; set; }

        /// <summary>
        /// Automatyczne generowanie opisu.
        /// </summary>
        public bool AutoGenerateDescription { get; set; }
    }
}

/*
 * Holds one order as a flat record for synchronization. It carries the recipient and buyer by id
 * with copied codes and names, totals after and before discount, the payment form and registry,
 * the delivery address, document GUIDs, print routing flags, positions, related documents and
 * confirmation status. The type has no logic, so every value is kept as set. Nothing here ties the
 * copied codes and names to their ids, or the gross, net and VAT totals to one another or to
 * Positions.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHOrderSynchronization
    {
        public int Id { get; set; }

        public int RecipientId { get; set; }

        public string RecipientCode { get; set; }

        public string RecipientName { get; set; }

        public int BuyerId { get; set; }

        public string BuyerCode { get; set; }

        public string BuyerName { get; set; }

        public string BuyerNIP { get; set; }

        public string Code { get; set; }

        public decimal GrossValue { get; set; }

        public decimal NetValue { get; set; }

        public decimal VatValue { get; set; }

        /// <summary>
        /// The before-discount totals are stored beside the discounted ones. Discount is a separate
        /// value, and nothing here derives either set of totals from the other.
        /// </summary>
        public decimal GrossValueBeforeDiscount { get; set; }

        public decimal NetValueBeforeDiscount { get; set; }

        public decimal VatValueBeforeDiscount { get; set; }

        /// <summary>
        /// DeliveryAddressId and the inline City, Street, PostCode, House and Apartment fields are
        /// independent; nothing here keeps them in agreement.
        /// </summary>
        public int DeliveryAddressId { get; set; }

        public int Marker { get; set; }

        public int PaymentFormId { get; set; }

        public string PaymentFormCode { get; set; }

        public int PaymentFormDays { get; set; }

        /// <summary>
        /// The DateTime fields are not nullable, so a date that is never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime PaymentDate { get; set; }

        public DateTime ModifiedDate { get; set; }

        public DateTime CreatedDate { get; set; }

        public string Note { get; set; }

        /// <summary>
        /// Positions, RelatedDocuments and Dimensions are null until assigned, so code reading them
        /// must handle null as well as an empty list.
        /// </summary>
        public List<MHOrderPositionSynchronization> Positions { get; set; }

        public int TaskId { get; set; }

		/// <remarks>GUID dokumentu / zamówienia.</remarks>
        public Guid Guid { get; set; }

		/// <remarks>
        /// GUID dokumentu / zamówienia, pierwotnego - wykorzystywany w sytuacjach, gdy przy kopiowaniu handlowiec ma oflagowane: offline i manualna wymiana.
        /// </remarks>
        public Guid HMGuid { get; set; }

		/// <remarks>GUID akcji (wizyty).</remarks>
        public Guid ActionGuid { get; set; }

        public int UserId { get; set; }

        public MH_PriceKind PriceKind { get; set; }

        public int DistributorId { get; set; }

        /// <summary>
        /// The four Send flags are independent booleans; any combination can be set, including all
        /// false.
        /// </summary>
        public bool SendToDistributor { get; set; }

        public bool SendToRecipient { get; set; }

        public bool SendToCustomerService { get; set; }

        public bool SendToMerchant { get; set; }

        public bool IsGratis { get; set; }

        /// <summary>
        /// VisitType is not range-checked here, unlike Type in MHAction.
        /// </summary>
        public MH_VisitActionType VisitType { get; set; }

        public MHSchemaDocumentType SchemaDocumentType { get; set; }

        public int OrderKindId { get; set; }

        public int DimDeliverTypeId { get; set; }

        public string DimStatus1 { get; set; }

        public string DimStatus2 { get; set; }

        public string DimSendBy { get; set; }

        public string DimMainTrader { get; set; }

        public DateTime DimDeliveryDate { get; set; }

        public string TraderName { get; set; }

        public string TraderSurname { get; set; }

        public int PaymentRegistryId { get; set; }

        public string PaymentRegistryCode { get; set; }

        public string PaymentRegistryName { get; set; }

        public string PaymentRegistryBankName { get; set; }

        public string PaymentRegistryBankAccountNumber { get; set; }

        public decimal Discount { get; set; }

        public int PriceListId { get; set; }

        public bool SplitPayment { get; set; }

        public string City { get; set; }

        public string Street { get; set; }

        public string PostCode { get; set; }

        public string House { get; set; }

        public string Apartment { get; set; }

        public string Description { get; set; }

        public DateTime IssueDate { get; set; }

        public DateTime SaleDate { get; set; }

        /// <summary>
        /// Powiązane dokumenty.
        /// </summary>
        public List<MHDocumentRelations> RelatedDocuments { get; set; }

        /// <summary>
        /// IsSettled and CanceledOrder are separate flags, so nothing here stops an order from
        /// being both.
        /// </summary>
        public bool IsSettled { get; set; }

        /// <summary>
        /// Czy zamówienie jest anulowane.
		/// </summary>
		public bool CanceledOrder { get; set; }

		/// <summary>
		/// Status potwierdzenia kodowego (MHDocumentCodeConfirmationStatus).
		/// </summary>
		public MHDocumentCodeConfirmationStatus ConfirmationStatus { get; set; }

		/// <summary>
		/// Status weryfikacji potwierdzenia kodowego.
		/// </summary>
		public enumCodeVerificationStatus CodeVerificationStatus { get; set; }

        public List<MHDimensionExtended> Dimensions { get; set; }

        public bool IsForFiscal { get; set; }

        public bool AssociatedSaleDocumentIsReceipt { get; set; }
    }
}

/*
 * Receipt document as exchanged during synchronization: recipient and buyer ids, codes and names,
 * values before and after discount, payment registry and form, dates, positions, address, related
 * documents and dimensions, plus flags for sending it to recipient, customer service and merchant.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using System;
using System.Collections.Generic;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHReciptSynchronization
    {
        public int Id { get; set; }
        public int RecipientId { get; set; }
        public string RecipientCode { get; set; }
        public string RecipientName { get; set; }
        public int BuyerId { get; set; }
        public string BuyerCode { get; set; }
        public string BuyerName { get; set; }
        public string BuyerNip { get; set; }
        public string Code { get; set; }
        public string ReciptNo { get; set; }
        /// <summary>
        /// Gross, net and VAT values come in two sets, after and before discount, with Discount
        /// further down; nothing here computes one set from the other.
        /// </summary>
        public decimal GrossValue { get; set; }
        public decimal NetValue { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossValueBeforeDiscount { get; set; }
        public decimal NetValueBeforeDiscount { get; set; }
        public decimal VatValueBeforeDiscount { get; set; }
        /// <summary>
        /// 1 lub 0: 1-wartość pola FiscalMarker pewnej pozycji > 0, 0: pozostałe sytuacje
        /// </summary>
        public int Marker { get; set; }
        /// <summary>
        /// Trader, registry and payment form data are flattened into id, code and name fields
        /// rather than nested objects.
        /// </summary>
        public string TraderName { get; set; }
        public string TraderSurname { get; set; }
        public string DimSendBy { get; set; }
        public string DimMainTrader { get; set; }
        public int PaymentRegistryId { get; set; }
        public string PaymentRegistryCode { get; set; }
        public string PaymentRegistryName { get; set; }
        public int PaymentFormId { get; set; }
        public string PaymentFormCode { get; set; }
        /// <summary>
        /// All five dates are non-nullable DateTime, so an unset one arrives as DateTime.MinValue.
        /// </summary>
        public DateTime PaymentDate { get; set; }
        public DateTime ModifiedDate { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime IssueDate { get; set; }
        public DateTime SaleDate { get; set; }
        public string Note { get; set; }
        public List<MHReciptPositionSynchronization> Positions { get; set; }
        public int TaskId { get; set; }
        /// <summary>
        /// Guid and HMGuid are two separate identifiers next to the int Id and TaskId.
        /// </summary>
        public Guid Guid { get; set; }
        public Guid HMGuid { get; set; }

        public bool SendToRecipient { get; set; }
        public bool SendToCustomerService { get; set; }
        public bool SendToMerchant { get; set; }

        /// <summary>
        /// Używane jako parametr - nie jest zapisywane
        /// </summary>
        public int UserId { get; set; }

        public MH_PriceKind PriceKind { get; set; }
        public MHSchemaDocumentType SchemaDocumentType { get; set; }
        public decimal Discount { get; set; }
        public int PriceListId { get; set; }
        public bool SplitPayment { get; set; }

        /// <summary>
        /// LeftToPay and SettledAmount are stored as given; this type does not derive either from
        /// GrossValue.
        /// </summary>
        public decimal LeftToPay { get; set; }
        public decimal SettledAmount { get; set; }

        public string City { get; set; }
        public string PostCode { get; set; }
        public string Street { get; set; }
        public string House { get; set; }
        public string Apartment { get; set; }

        public string Description { get; set; }
        /// <summary>
        /// RelatedDocuments and Dimensions stay null when not sent.
        /// </summary>
        public List<MHDocumentRelations> RelatedDocuments { get; set; }
        public List<MHDimensionExtended> Dimensions { get; set; }


    }
}

/*
 * Holds the fields shared by sale documents as plain get/set properties. MHInvoiceIssue derives
 * from it, adding positions and checks on Buyer, PaymentRegistry, PaymentFormId and three of the
 * dates. No member has an initializer, so reference properties and both lists start null, and
 * value types start at their defaults.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHBaseDocument
    {
        /// <summary>
        /// These five dates are non-nullable DateTime, so a date left unset is 0001-01-01; of the
        /// dates, only GPSUpdateDate below is nullable.
        /// </summary>
        public DateTime IssueDate { get; set; }
        public DateTime SaleDate { get; set; }
        public DateTime PaymentDate { get; set; }
        public DateTime DeliveryDate { get; set; }
        public DateTime ConfirmDate { get; set; }
        public SPaymentRegistryBase PaymentRegistry { get; set; }
        public int PaymentFormId { get; set; }
        public MH_PriceKind PriceKind { get; set; }
        public MH_SalePriceType PriceType { get; set; }
        public SOrderIssueContractor Buyer { get; set; }
        public SOrderIssueContractor Recipient { get; set; }
        public string Note { get; set; }
        public decimal GPSLongitude { get; set; }
        public decimal GPSLatitude { get; set; }
        public decimal GPSAccuracy { get; set; }
        public DateTime? GPSUpdateDate { get; set; }
        public bool OrderMethodReal { get; set; }
        public bool SendToDistributor { get; set; }
        public bool SendToRecipient { get; set; }
        public bool SendToCustomerService { get; set; }
        public bool SendToMerchant { get; set; }
        /// <summary>
        /// CopyFromDocumentGUID is nullable, so null and Guid.Empty are distinct states here.
        /// </summary>
        public Guid? CopyFromDocumentGUID { get; set; }
        public MHDistributor Distributor { get; set; }
        public int TransportTypeId { get; set; }
        public int TaskId { get; set; }
        public int MarkerId { get; set; }
        public SOrderIssueKind OrderKind { get; set; }
        public MHSchemaDocumentType SchemaDocumentType { get; set; }
        public decimal Discount { get; set; }
        public decimal NetSumBeforeHMFDiscount { get; set; }
        public decimal GrossSumBeforeHMFDiscount { get; set; }
        public decimal NetSum { get; set; }
        public decimal GrossSum { get; set; }
        public int PriceListId { get; set; }
        public bool SplitPayment { get; set; }
        public MHDocumentReportPrint DistributorReport { get; set; }
        public MHDocumentReportPrint RecipientReport { get; set; }
        public MHDocumentReportPrint MerchantReport { get; set; }
        public MHDocumentReportPrint CustomerServiceReport { get; set; }
        /// <summary>
        /// ConfirmationContact is an MHContactPerson, whose ContactPersonId and ContactId read and
        /// write one shared field. ConfirmationStatus carries the confirmation record, its channels
        /// and timestamps, and the policy that was applied.
        /// </summary>
        public MHContactPerson ConfirmationContact { get; set; }
        public MHDocumentCodeConfirmationStatus ConfirmationStatus { get; set; }
        public List<MHDocumentRelations> RelatedDocuments { get; set; }
        public List<MHDimensionExtended> Dimensions { get; set; }
    }
}

/*
 * Carries a sales invoice to a print service. It holds the seller, the buyer and a separate
 * recipient, the positions with net, VAT and gross totals, the settled and outstanding amounts,
 * the payment terms and bank details, and the KSeF number, date and QR link. Every member is a
 * settable property, and the model holds no logic.
 */
using System;
using System.Collections.Generic;
using zaltelin.Printers.Core.Interfaces;

namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// A sales VAT invoice with its parties, positions, totals, payment and KSeF data.
    /// </summary>
    public class InvoiceFullModel : IPrintableDocument
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string ReceiptNumber { get; set; }
        public string KSeFNumber { get; set; }
        /// <summary>
        /// This is the only nullable date in the model, so it can stay unset, while an unset
        /// SaleDate, IssuedDate, PaymentDate or SendAt holds DateTime.MinValue.
        /// </summary>
        public DateTime? KSeFIssueDate { get; set; }
        public string KSeFDocumentQRLink { get; set; }
        public DateTime SaleDate { get; set; }
        public DateTime IssuedDate { get; set; }
        public CompanyModel Company { get; set; }
        public ContractorModel Contractor { get; set; }
        /// <summary>
        /// Recipient has the same type as Contractor, so a recipient carries the same name, address
        /// and NIP fields.
        /// </summary>
        public ContractorModel Recipient { get; set; }
        public bool IsGross { get; set; }
        public List<PositionModel> Positions { get; set; }
        public decimal NetValue { get; set; }
        public decimal VatValue { get; set; }
        public decimal GrossValue { get; set; }
        public string Currency { get; set; }
        public string FullCostInWords { get; set; }
        public decimal SettledAmount { get; set; }
        public decimal LeftToPay { get; set; }
        public bool SplitPayment { get; set; }
        public string PaymentForm { get; set; }
        public DateTime PaymentDate { get; set; }
        public bool IsPaymentRegisterBank { get; set; }
        public string BankName { get; set; }
        public string BankAccountNumber { get; set; }
        public string SendBy { get; set; }
        public DateTime SendAt { get; set; }
        public string AdditionalDescription { get; set; }
    }
}

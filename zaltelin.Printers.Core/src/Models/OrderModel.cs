/*
 * Carries a customer order to a print service. It has the invoice's parties, positions, totals and
 * payment fields but no receipt number, KSeF data or settled and outstanding amounts, and it adds
 * HeaderText for the title.
 */
using System;
using System.Collections.Generic;
using zaltelin.Printers.Core.Interfaces;

namespace zaltelin.Printers.Core.Models
{
    /// <summary>
    /// A customer order. An empty HeaderText prints the default title.
    /// </summary>
    public class OrderModel : IPrintableDocument
    {
        public int Id { get; set; }
        public string Code { get; set; }
        public string HeaderText { get; set; }
        /// <summary>
        /// The dates here are plain DateTime values, so an unset one holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime SaleDate { get; set; }
        public DateTime IssuedDate { get; set; }
        public CompanyModel Company { get; set; }
        public ContractorModel Contractor { get; set; }
        /// <summary>
        /// Recipient shares ContractorModel with Contractor, so both have the same name, address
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

/*
 * Plain result object for a transaction inquiry, holding the outcome code plus amount, card and
 * reference details. It has no JSON attributes, so a serializer would map it by property names.
 */
using zaltelin.Mobile.Payments.eService.Core.Enums;

namespace zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels
{
    public class InquireResult
    {
        /// <summary>
        /// Non-nullable, so an unset Result holds the enum's zero value.
        /// </summary>
        public RESULT_CODES Result { get; set; }
        public string? TransactionID { get; set; }
        public int TransactionType { get; set; }
        public string? MerchantID { get; set; }
        public string? CurrencyCode { get; set; }
        /// <summary>
        /// Amounts are strings here, while TransactionResultJson holds them as int?, so copying
        /// between the two needs conversion.
        /// </summary>
        public string? Amount { get; set; }
        public string? TipAmount { get; set; }
        public string? CashbackAmount { get; set; }
        public string? CardNumber { get; set; }
        public string? CardDataEntry { get; set; }
        public string? ApprovedCode { get; set; }
        public string? ReferenceNumber { get; set; }
        public string? TraceNumber { get; set; }
        public string? InvoiceNumber { get; set; }
        public string? Date { get; set; }
        public string? Time { get; set; }
        public string? EmvAid { get; set; }
        public string? EmvAppLabel { get; set; }
        public string? CardProduct { get; set; }
        public string? BatchNumber { get; set; }
        public string? SequenceNumber { get; set; }
    }
}

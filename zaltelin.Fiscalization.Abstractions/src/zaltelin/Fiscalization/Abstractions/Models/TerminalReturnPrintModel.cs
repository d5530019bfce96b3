/*
 * Data for terminal return slips, used by both the client and seller return confirmation prints.
 * Each card and terminal detail is a plain string, including reader type and payment method,
 * unlike the enums in TerminalPaymentDetails. The refunded amount is RerurnValue.
 */
using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class TerminalReturnPrintModel
    {
        public DateTime PrintDate { get; set; }
        public TimeSpan PrintTime { get; set; }
        public string MaskedCardNumber { get; set; }
        public string PANSeq { get; set; }
        public string PrefName { get; set; }
        public string CardKind { get; set; }
        public string PaymentMethod { get; set; }
        public string PaymentOption { get; set; }
        public string CardReaderType { get; set; }
        public string AID { get; set; }
        public string MID { get; set; }
        public string TID { get; set; }
        public string PTID { get; set; }
        public string Tender { get; set; }
        public string SaleReference { get; set; }
        public decimal RerurnValue { get; set; }
    }
}

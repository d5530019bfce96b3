/*
 * Holds the data printed on a card payment confirmation slip, passed to PrintCardConfirmation.
 * Type marks it as confirmed or rejected and PrintType as original or copy. CardExpirationDate is
 * a non-nullable YearMonth struct, so it is never null and defaults to year 0, month 0.
 */
using zaltelin.Fiscalization.Abstractions.Enums;
using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class CardConfirmation
    {
        public ConfirmationType Type { get; set; }
        public string CashRegisterNumber { get; set; }
        public string CashierNumber { get; set; }
        public DateTime Date { get; set; }
        public string TID { get; set; }
        public string MID { get; set; }
        public string TransactionNumber { get; set; }
        public string CardName { get; set; }
        public string CardNumber { get; set; }
        public YearMonth CardExpirationDate { get; set; }
        public decimal PaymentAmount { get; set; }
        public string PaymentTitle { get; set; }
        public string AuhtorizationCode { get; set; }
        public string AIDCode { get; set; }
        public PrintType PrintType { get; set; }
    }
}

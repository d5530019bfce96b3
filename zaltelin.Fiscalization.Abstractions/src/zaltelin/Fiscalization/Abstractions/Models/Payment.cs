/*
 * Money document data for PrintPayment: type, number, optional description and amount. Type,
 * Number and PaymentValue are fixed at construction, and a null number throws
 * ArgumentNullException.
 */
using zaltelin.Fiscalization.Abstractions.Enums;
using System;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class Payment
    {
        public Payment(PaymentType type, string number, decimal paymentValue)
        {
            Type = type;
            Number = number ?? throw new ArgumentNullException(nameof(number));
            PaymentValue = paymentValue;
        }

        public PaymentType Type { get; }
        public string Number { get; }
        public string Description { get; set; }
        public decimal PaymentValue { get; }
    }
}

/*
 * Receipt data passed to PrintReceipt: lines, payments, optional contractor identifier and
 * transaction type, a receipt-level discount or markup, footer, QR code and split-payment flag.
 * ReceiptLine and ReceiptPaymentMethod validate in their constructors, rejecting non-positive
 * amounts and prices with more than two decimals, so bad values fail when they are built.
 * CalculateValueToPay totals the lines only; the receipt-level DiscountMarkup and Payments are not
 * used there.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class Receipt
    {
        public List<ReceiptLine> Lines { get; } = new List<ReceiptLine>();
        public List<ReceiptPaymentMethod> Payments { get; } = new List<ReceiptPaymentMethod>();
        public IIdentifier ContractorIdentifier { get; set; }
        public TransactionType? TransactionType { get; set; }
        public ReceiptDiscountMarkup DiscountMarkup { get; set; }

        public FooterConfig FooterConfig { get; set; }

        public QrCode QrCode { get; set; }

        [Browsable(false)]
        public decimal CalculateValueToPay()
        {
            // Every PTU starts at zero, so adding to any line's VatRate key never fails.
            Dictionary<PTU, decimal> values = new Dictionary<PTU, decimal>();

            foreach (PTU type in System.Enum.GetValues(typeof(PTU)))
            {
                values.Add(type, 0);
            }

            foreach (var line in Lines)
            {
                // Multiplies quantity by price and rounds to 2 places with halves away from zero:
                // 2.5 × 1.99 = 4.975 gives 4.98.
                var lineValue = System.Math.Round(line.ProductQuantity * line.PriceGross, 2, System.MidpointRounding.AwayFromZero);

                if (line.DiscountMarkup == null)
                {
                    values[line.VatRate] += lineValue;
                }
                else
                {
                    // A discount subtracts ValueAmount and a markup adds it, so a 20.00 line with
                    // 2.00 contributes 18.00 or 22.00.
                    if (line.DiscountMarkup.Type == DiscountType.Discount)
                    {
                        values[line.VatRate] += lineValue - line.DiscountMarkup.ValueAmount.Value;
                    }
                    else if (line.DiscountMarkup.Type == DiscountType.Markup)
                    {
                        values[line.VatRate] += lineValue + line.DiscountMarkup.ValueAmount.Value;
                    }
                }
            }

            return values.Sum(x => x.Value);
        }

        public bool SplitPayment { get; set; }
    }

    public class ReceiptLine
    {
        public ReceiptLine(string productName, decimal productQuantity, decimal priceGross, PTU vatRate)
        {
            // The checks run quantity, price, name, then precision, so the first failure decides
            // the exception type.
            if (productQuantity <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(productQuantity));

            if (priceGross <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(priceGross));

            if (string.IsNullOrEmpty(productName))
                throw new System.ArgumentNullException(nameof(productName));

            // Rejects more than two decimals: 1.234 minus its rounded 1.23 leaves 0.004, so it
            // throws, while 1.230 passes.
            if (priceGross - System.Math.Round(priceGross, 2) != 0)
                throw new System.ArgumentOutOfRangeException(nameof(priceGross), "Ceny muszą być zaokrąglone do 2 miejsc po przecinku");

            ProductName = productName;
            ProductQuantity = productQuantity;
            PriceGross = priceGross;
            VatRate = vatRate;
        }

        /// <summary>
        /// Only four members can be set after construction: unit, description, Storno and
        /// DiscountMarkup.
        /// </summary>
        public string UnitOfMeasure { get; set; }
        public string ProductName { get; }
        public string ProductDescription { get; set; }
        public decimal ProductQuantity { get; }
        public decimal PriceGross { get; }
        public PTU VatRate { get; }
        public StornoType? Storno { get; set; }
        public ReceiptDiscountMarkup DiscountMarkup { get; set; }
    }

    public class ReceiptPaymentMethod
    {
        public ReceiptPaymentMethod(PaymentMethod paymentMethod, decimal paymentValue)
        {
            // Applies the same positivity and two-decimal rules as ReceiptLine prices, so 0 or
            // 50.005 throws.
            if (paymentValue <= 0)
                throw new System.ArgumentOutOfRangeException(nameof(paymentValue));

            if (paymentValue - System.Math.Round(paymentValue, 2) != 0)
                throw new System.ArgumentOutOfRangeException(nameof(paymentValue), "Ceny muszą być zaokrąglone do 2 miejsc po przecinku");

            PaymentMethod = paymentMethod;
            PaymentValue = paymentValue;
        }

        public PaymentMethod PaymentMethod { get; }
        public decimal PaymentValue { get; }
        public string PaymentMethodName { get; set; }
    }

}

/*
 * Invoice data passed to PrintInvoice, with lines, a contractor, number, payment form, KSeF
 * fields, split-payment flag and non-fiscal text. Lines and NonfiscalDataList are get-only lists
 * created with the object, so callers fill them in place. CalculateValueToPay totals the lines,
 * each adjusted by its own discount or markup.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace zaltelin.Fiscalization.Abstractions.Models
{
    public class Invoice
    {
        public int AdditionalCopies { get; set; }
        public List<ReceiptLine> Lines { get; } = new List<ReceiptLine>();
        public InvoiceContractor Contractor { get; set; }
        public string InvoiceNumber { get; set; }

        [Browsable(false)]
        public decimal CalculateValueToPay()
        {
            // Sets a zero total for each PTU first, so every line's VatRate key already exists.
            Dictionary<PTU, decimal> values = new Dictionary<PTU, decimal>();

            foreach (PTU type in Enum.GetValues(typeof(PTU)))
            {
                values.Add(type, 0);
            }

            foreach (var line in Lines)
            {
                // Rounds to 2 places with halves away from zero: 1.5 × 0.33 = 0.495 becomes 0.50.
                var lineValue = Math.Round(line.ProductQuantity * line.PriceGross, 2, MidpointRounding.AwayFromZero);

                if (line.DiscountMarkup == null)
                {
                    values[line.VatRate] += lineValue;
                }
                else
                {
                    if (line.DiscountMarkup.Type == DiscountType.Discount)
                    {
                        // A 10.00 line with a 1.50 discount adds 8.50; as a markup it adds 11.50.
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

        public string PaymentForm { get; set; }
        public string KSeFNumber { get; set; }
        public DateTime? KSeFIssueDate { get; set; }

        public bool SplitPayment { get; set; }

        public List<string> NonfiscalDataList { get; } = new List<string>();
    }

    public class InvoiceContractor
    {
        public string ContractorName { get; }
        public IIdentifier Identifier { get; }
        public string Address { get; set; }

        public InvoiceContractor(string contractorName, IIdentifier identifier, string address = null)
        {
            // Name and identifier throw on null; Address may stay null and can be changed later.
            ContractorName = contractorName ?? throw new ArgumentNullException(nameof(contractorName));
            Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
            Address = address;
        }
    }
}

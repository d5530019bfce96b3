/*
 * Payment model whose Validate runs every rule in sequence and yields one result per failed field,
 * so all problems surface together. It checks only that Contractor and PaymentRegistry exist;
 * their contents and each invoice's rules are left to their own validation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SPaymentIssue : IValidatableObject
    {
        public string Series { get; set; }
        public string TypeCode { get; set; }
        public string Currency { get; set; }
        public decimal CurrencyRate { get; set; }
        public string Note { get; set; }
        public decimal? TotalValue { get; set; }
        public DateTime? PaymentDate { get; set; }
        /// <summary>
        /// CreatedDate and the GPS values are non-nullable, so an unset value stays
        /// DateTime.MinValue or 0 and passes validation.
        /// </summary>
        public DateTime CreatedDate { get; set; }
        public DateTime? LastModification { get; set; }
        public decimal GPSLongitude { get; set; }
        public decimal GPSLatitude { get; set; }
        public decimal GPSAccuracy { get; set; }
        public DateTime? GPSUpdateDate { get; set; }
        public int TaskId { get; set; }
        public SPaymentIssueContractor Contractor { get; set; }
        public SPaymentRegistryBase PaymentRegistry { get; set; }
        public List<SPaymentIssueInvoice> Invoices { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // TypeCode and Series fail only on null or empty; whitespace passes.
            if (string.IsNullOrEmpty(TypeCode))
            {
                yield return new ValidationResult(
                    "Pole jest wymagane.",
                    new List<string>() { nameof(TypeCode) }
                    );
            }

            if (string.IsNullOrEmpty(Series))
            {
                yield return new ValidationResult(
                    "Pole jest wymagane.",
                    new List<string>() { nameof(Series) }
                    );
            }

            if (Contractor == null)
            {
                yield return new ValidationResult(
                    "Pole jest wymagane.",
                    new List<string>() { nameof(Contractor) }
                    );
            }

            if (PaymentRegistry == null)
            {
                yield return new ValidationResult(
                    "Pole jest wymagane.",
                    new List<string>() { nameof(PaymentRegistry) }
                    );
            }

            // A negative TotalValue is an error; a null one skips this check.
            if (TotalValue != null)
            {
                if (TotalValue < 0)
                {
                    yield return new ValidationResult(
                        $"Wartość pola nie może być mniejsza niż 0.00.",
                        new List<string>() { nameof(TotalValue) }
                        );
                }
            }

            // With TotalValue null, zero or negative, at least one invoice is needed, and
            // otherwise both TotalValue and Invoices get a message. TotalValue -5 with no invoices
            // yields three results, the negative one plus this pair; TotalValue 0 with one invoice
            // passes, and so does 100 with none.
            if (TotalValue == null || TotalValue <= 0)
            {
                if (this.Invoices == null || this.Invoices.Count == 0)
                {
                    yield return new ValidationResult(
                        $"Pole jest wymagane, jeżeli lista {nameof(Invoices)} jest pusta.",
                        new List<string>() { nameof(TotalValue) }
                        );

                    yield return new ValidationResult(
                        $"Lista nie może być pusta, jeżeli pole {nameof(TotalValue)} jest puste.",
                        new List<string>() { nameof(Invoices) }
                        );
                }
            }

            // CurrencyRate is checked only when Currency is non-empty; the default rate of 0 then
            // fails, while an empty Currency accepts any rate.
            if (!string.IsNullOrEmpty(Currency) && CurrencyRate <= 0)
            {
                yield return new ValidationResult(
                    $"Wartość pola nie może być mniejsza lub równa 0.00, jeżeli pole {nameof(Currency)} nie jest puste.",
                    new List<string>() { nameof(CurrencyRate) }
                    );
            }
        }
    }
}

/*
 * Extends Sage.SPaymentIssue with ids, registry kind, contractor NIP and trader names, and
 * validates the inherited amount, invoice list and currency fields.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHPaymentIssue : Sage.SPaymentIssue, IValidatableObject
    {
        public int Id { get; set; }

        public string GlobalCode { get; set; }

        public Enums.MH_PaymentRegistryType PaymentRegisterTypeKind { get; set; }

        public int PaymentRegisterId { get; set; }

        public string ContractorNip { get; set; }

        public string TraderName { get; set; }

        public string TraderSurname { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A negative TotalValue fails here and again in the next block when Invoices is empty,
            // so TotalValue -5 with no invoices yields three results.
            if (TotalValue != null && TotalValue < 0.00m)
            {
                yield return new ValidationResult("Wartość pola nie może być mniejsza niż 0.00.",
                    new List<string> { nameof(TotalValue) });
            }

            // Either a positive TotalValue or a non-empty Invoices list is needed; with TotalValue
            // null or 0 and Invoices null or empty, one result is flagged on each of the two
            // fields.
            if (TotalValue == null || TotalValue <= 0.00m)
            {
                if(Invoices == null || Invoices.Count == 0)
                {
                    yield return new ValidationResult("Pole jest wymagane, jeżeli lista Invoices jest pusta.",
                        new List<string> { nameof(TotalValue) });

                    yield return new ValidationResult("Lista nie może być pusta, jeżeli pole TotalValue jest puste.",
                        new List<string> { nameof(Invoices) });
                }
            }

            // CurrencyRate is checked only when Currency is set; with Currency empty any rate
            // passes.
            if (!string.IsNullOrEmpty(Currency) && CurrencyRate <= 0.00m)
            {
                yield return new ValidationResult("Wartość pola nie może być mniejsza lub równa 0.00, jeżeli pole Currency nie jest puste.",
                    new List<string> { nameof(CurrencyRate) });
            }
        }

    }
}

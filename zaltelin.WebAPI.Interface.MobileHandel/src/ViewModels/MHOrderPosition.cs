/*
 * Validates one order line inherited from MHBaseDocumentPosition, yielding a result for each
 * broken rule.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHOrderPosition : MHBaseDocumentPosition, IValidatableObject
    {
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A line that gives a Code must also carry a positive Id; a line with an empty Code
            // needs no Id.
            if (!string.IsNullOrEmpty(Code) && Id <= 0)
            {
                yield return new ValidationResult("Pole jest wymagane, jeżeli pole Code nie jest puste.", new List<string> { nameof(Id) });
            }

            // With Code and Name both null or empty, two results are yielded, one flagged on each
            // field, so the client sees both as missing.
            if (string.IsNullOrEmpty(Code) && string.IsNullOrEmpty(Name))
            {
                yield return new ValidationResult("Pole jest wymagane, jeżeli pole Code jest puste.", new List<string> { nameof(Name) });
                yield return new ValidationResult("Pole jest wymagane, jeżeli pole Name jest puste.", new List<string> { nameof(Code) });
            }

            // Quantity must be above zero while Value may be exactly 0.00; No must be 1 or more,
            // so a line numbered 0 fails.
            if (Quantity <= 0.00m)
            {
                yield return new ValidationResult("Wartość pola nie może być mniejsza lub równa 0.00.", new List<string> { nameof(Quantity) });
            }

            if (Value < 0.00m)
            {
                yield return new ValidationResult("Wartość pola nie może być mniejsza od 0.00.", new List<string> { nameof(Value) });
            }

            if (No <= 0)
            {
                yield return new ValidationResult("Wartość pola nie może być mniejsza lub równa 0.", new List<string> { nameof(No) });
            }
        }
    }
}

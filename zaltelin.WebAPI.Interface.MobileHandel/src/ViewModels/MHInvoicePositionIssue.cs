/*
 * Extends the shared document position with an optional guid of the order position it comes from,
 * and validates inherited fields when enumerated. Each failed rule yields its own result tied to
 * the offending member name, so one call can report several problems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHInvoicePositionIssue : MHBaseDocumentPosition, IValidatableObject
    {
        /// <summary>
        /// Guid dla pozycji zamówienia z którego generowana jest pozycja wydania
        /// </summary>
        public Guid? OrderPositionGuid { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Id is checked only when Code is given: a Code with Id 0 fails, while an empty Code
            // with Id 0 passes.
            if (!string.IsNullOrEmpty(Code) && Id <= 0)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Code nie jest puste.", new List<string> { "Id" });

            // With both Code and Name empty, two results are yielded, one for each field, so both
            // members are flagged.
            if (string.IsNullOrEmpty(Code) && string.IsNullOrEmpty(Name))
            {
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Code jest puste.", new List<string> { "Name" });
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Name jest puste.", new List<string> { "Code" });
            }

            // Quantity must be strictly positive, while Value may be zero: Quantity 0 fails, Value
            // 0 passes.
            if (Quantity <= 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza lub równa 0.00.", new List<string> { "Quantity" });

            if (Value < 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza od 0.00.", new List<string> { "Value" });

            if (No <= 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza lub równa 0.", new List<string> { "No" });
        }
    }
}

/*
 * Extends the shared document position with an optional guid of the linked sale position, and
 * validates inherited fields when enumerated. Rules run in order and each failure yields a result
 * naming its member, so several can come from one call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHReciptPosition : MHBaseDocumentPosition, IValidatableObject
    {
        /// <summary>
        /// Guid dla powiązanej pozycji sprzedażowej FV/FF/FB
        /// </summary>
        public Guid? OrderPositionGuid { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Id is required only alongside a Code: a Code with Id 0 fails, an empty Code with Id
            // 0 passes.
            if (!string.IsNullOrEmpty(Code) && Id <= 0)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Code nie jest puste.", new List<string> { "Id" });

            // At least one of Code and Name is needed; when both are empty each gets its own
            // result.
            if (string.IsNullOrEmpty(Code) && string.IsNullOrEmpty(Name))
            {
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Code jest puste.", new List<string> { "Name" });
                yield return new ValidationResult(errorMessage: "Pole jest wymagane, jeżeli pole Name jest puste.", new List<string> { "Code" });
            }

            // Quantity 0 fails here, whereas Value 0 below passes, since only a negative Value is
            // rejected.
            if (Quantity <= 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza lub równa 0.00.", new List<string> { "Quantity" });

            if (Value < 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza od 0.00.", new List<string> { "Value" });

            if (No <= 0)
                yield return new ValidationResult(errorMessage: "Wartość pola nie może być mniejsza lub równa 0.", new List<string> { "No" });
        }
    }
}

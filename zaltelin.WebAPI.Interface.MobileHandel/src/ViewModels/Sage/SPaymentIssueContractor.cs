/*
 * Points a payment at a contractor by Id or by Code, and requires one of them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SPaymentIssueContractor : IValidatableObject
    {
        public int? Id { get; set; }
        public string Code { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Only a positive Id skips the check; a null or non-positive Id with an empty Code
            // yields two mirrored results, one on Id and one on Code, so Id 0 with Code "" gives
            // both.
            if (Id > 0)
                yield break;

            if (string.IsNullOrEmpty(Code))
            {
                yield return new ValidationResult(
                    $"Pole jest wymagane, jeżeli pole {nameof(Code)} jest puste.",
                    new List<string>() { nameof(Id) }
                    );

                yield return new ValidationResult(
                    $"Pole jest wymagane, jeżeli pole {nameof(Id)} jest puste.",
                    new List<string>() { nameof(Code) }
                    );
            }
        }
    }
}

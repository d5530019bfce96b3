/*
 * Identifies an order's contractor by Id, by Code or by inline Data, and its validation requires
 * at least one of them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SOrderIssueContractor : IValidatableObject
    {
        public int? Id { get; set; }
        public string Code { get; set; }
        public bool RecalculatePrices { get; set; }
        public SOrderIssueContractorData Data { get; set; }
        public string DeliveryAddressCode { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // This is a lifted comparison: a null Id compares false, so only a positive Id skips
            // the checks.
            if (Id > 0)
                yield break;

            // With Id null or 0, an empty Code and null Data yield three results, one per field,
            // so each field shows a message; Id null with Code "K1" yields none. Data's own rules
            // are not invoked here.
            if (string.IsNullOrEmpty(Code) && this.Data == null)
            {
                yield return new ValidationResult(
                    $"Pole jest wymagane, jeżeli pola {nameof(Id)} i {nameof(Code)} są puste.",
                    new List<string>() { nameof(Data) }
                    );

                yield return new ValidationResult(
                    $"Pole jest wymagane, jeżeli pola {nameof(Code)} i {nameof(Data)} są puste.",
                    new List<string>() { nameof(Id) }
                    );

                yield return new ValidationResult(
                    $"Pole jest wymagane, jeżeli pola {nameof(Id)} i {nameof(Data)} są puste.",
                    new List<string>() { nameof(Code) }
                    );
            }
        }
    }
}

/*
 * Inline contractor details whose validation requires only Name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SOrderIssueContractorData : IValidatableObject
    {
        public string Name { get; set; }
        public string NIP { get; set; }
        public string Country { get; set; }
        public string City { get; set; }
        public string Street { get; set; }
        public string HouseNo { get; set; }
        public string ApartmentNo { get; set; }
        public string PostCode { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // A null or empty Name yields one required-field result; whitespace passes, and NIP,
            // PostCode and the address fields are not checked here.
            if (string.IsNullOrEmpty(Name))
            {
                yield return new ValidationResult(
                    "Pole jest wymagane.",
                    new List<string>() { nameof(Name) }
                    );
            }
        }
    }
}

/*
 * Extends the shared document header with receipt positions, receipt number and tax id, a payment
 * guid and a description, and validates itself when enumerated. Validate checks required
 * references, a positive payment form, date floors and a non-empty position list, yielding one
 * result per failing member. Positions are not validated here; MHReciptPosition has its own
 * Validate.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHRecipt : MHBaseDocument, IValidatableObject
    {
        public List<MHReciptPosition> Positions { get; set; }

        public string ReciptNo { get; set; }

        public string ReciptNip { get; set; }

        /// <summary>
        /// Guid przypisany do płatności w aplikacji PM (Preferuj zarejestrowane płatności)
        /// </summary>
        public Guid HandelPaymentGUID { get; set; }

        /// <summary>
        /// Założenie na przyszłość. W przypadku automatycznego tworzenia płatności nie zamodelowano pola w Handlu.
        /// </summary>
        public string Description { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // Buyer and PaymentRegistry are checked only for null, not for their contents.
            if (Buyer == null)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane.", new List<string> { "Buyer" });

            if (PaymentRegistry == null)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane.", new List<string> { "PaymentRegistry" });

            // An unset int PaymentFormId is 0, so it fails here.
            if (PaymentFormId <= 0)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane.", new List<string> { "PaymentFormId" });

            // SqlDateTime.MinValue is the earliest date the SQL Server datetime type accepts; an
            // unset DateTime is DateTime.MinValue, which lies before it, so an omitted date fails
            // with the required-field message.
            if (SaleDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.", new List<string> { "SaleDate" });

            if (IssueDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.", new List<string> { "IssueDate" });

            if (PaymentDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.", new List<string> { "PaymentDate" });

            // A null list and an empty list both fail.
            if (Positions == null || Positions.Count == 0)
                yield return new ValidationResult(errorMessage: "Pole jest wymagane i musi zawierać co najmniej jeden element.", new List<string> { "Positions" });
        }
    }
}

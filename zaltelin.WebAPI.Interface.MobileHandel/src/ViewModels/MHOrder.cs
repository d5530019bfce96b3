/*
 * Order document sent from the mobile app, extending MHBaseDocument with positions, a description
 * and a cancel flag. Validate checks inherited header fields and the position list, yielding one
 * result per failing field so all problems are reported in one pass.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHOrder : MHBaseDocument, IValidatableObject
    {
        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (Recipient == null)
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(Recipient) });
            }

            if (Buyer == null)
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(Buyer) });
            }

            if (PaymentRegistry == null)
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(PaymentRegistry) });
            }

            // PaymentFormId is an int, so 0 stands for an omitted form, and negatives are rejected
            // too.
            if (PaymentFormId <= 0)
            {
                yield return new ValidationResult("Pole jest wymagane.", new List<string> { nameof(PaymentFormId) });
            }

            // SqlDateTime.MinValue is 1 January 1753, the lowest date SQL Server datetime can
            // hold; an unset DateTime defaults to 1 January 0001, which lies below it, so a
            // missing date fails here and the message calls the field required.
            if (SaleDate < SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(SaleDate) });
            }

            if (IssueDate < SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(IssueDate) });
            }

            if (PaymentDate < SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(PaymentDate) });
            }

            if (DeliveryDate < SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(DeliveryDate) });
            }

            // A null list and an empty list give the same single error; each item's own rules sit
            // in MHOrderPosition.Validate.
            if (Positions == null || Positions.Count == 0)
            {
                yield return new ValidationResult("Pole jest wymagane i musi zawierać co najmniej jeden element.",
                    new List<string> { nameof(Positions) });
            }
        }
        public List<MHOrderPosition> Positions { get; set; }
        public bool CancelCopied { get; set; }
        public string Description { get; set; }
    }
}

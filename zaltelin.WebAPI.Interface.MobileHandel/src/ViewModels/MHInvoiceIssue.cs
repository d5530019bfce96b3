/*
 * Carries an invoice to issue, extending MHBaseDocument with positions, a number, a payment GUID,
 * a NIP and a description, and checks required fields through IValidatableObject. The checks run
 * lazily as the result sequence is enumerated. Every failing check yields its own error named
 * after its property, so one call can report several problems.
 */
using zaltelin.WebAPI.Interface.MobileHandel.Enums;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHInvoiceIssue : MHBaseDocument, IValidatableObject
    {
        /// <summary>
        /// Because it is public with this signature, the method also implements
        /// IValidatableObject.Validate; validationContext is not read.
        /// </summary>
        public new IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            if (this.Buyer == null)
            {
                yield return new ValidationResult("Pole jest wymagane.",
                    new List<string> { nameof(this.Buyer) });
            }
            if (this.PaymentRegistry == null)
            {
                yield return new ValidationResult("Pole jest wymagane.",
                    new List<string> { nameof(this.PaymentRegistry) });
            }
            // A PaymentFormId of 0, the int default, fails, and so does any negative id.
            if (this.PaymentFormId <= 0)
            {
                yield return new ValidationResult("Pole jest wymagane.",
                    new List<string> { nameof(this.PaymentFormId) });
            }
            // SqlDateTime.MinValue is 1753-01-01, so a date left at the DateTime default of
            // 0001-01-01 fails. DeliveryDate and ConfirmDate are not checked.
            if (this.SaleDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(this.SaleDate) });
            }
            if (this.IssueDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(this.IssueDate) });
            }
            if (this.PaymentDate < System.Data.SqlTypes.SqlDateTime.MinValue.Value)
            {
                yield return new ValidationResult("Pole jest wymagane i data nie może być wcześniejsza niż 01-01-1753.",
                    new List<string> { nameof(this.PaymentDate) });
            }
            // Both null and an empty list fail; for example, a new list with Count 0 yields this
            // error.
            if (this.Positions == null || this.Positions.Count == 0)
            {
                yield return new ValidationResult("Pole jest wymagane i musi zawierać co najmniej jeden element.",
                    new List<string> { nameof(this.Positions) });
            }
        }

        public List<MHInvoicePositionIssue> Positions { get; set; }
        public string InvoiceNo { get; set; }
        public Guid HandelPaymentGUID { get; set; }
        public string InvoiceNip { get; set; }
        public string Description { get; set; }
    }
}

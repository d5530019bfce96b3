/*
 * One invoice settled by a payment, located by Id or by DocumentNumber, with a Value that must not
 * be negative.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels.Sage
{
    public class SPaymentIssueInvoice : IValidatableObject
    {
        public int? Id { get; set; }
        public int TakePaymentId { get; set; }
        public string TakePaymentNumber { get; set; }
        public int DocumentId { get; set; }
        public int RecipientId { get; set; }
        public string RecipientCode { get; set; }
        public string RecipientName { get; set; }
        public string DocumentNumber { get; set; }
        /// <summary>
        /// SettlementDate is nullable and is not validated.
        /// </summary>
        public DateTime? SettlementDate { get; set; }
        public decimal Value { get; set; }

        public IEnumerable<ValidationResult> Validate(ValidationContext validationContext)
        {
            // !(Id > 0) is true for null as well as for 0 or less, which Id <= 0 would not be for
            // null; in that case an empty DocumentNumber yields a result on both Id and
            // DocumentNumber.
            if (!(Id > 0))
            {
                if (string.IsNullOrEmpty(DocumentNumber))
                {
                    yield return new ValidationResult(
                        $"Pole jest wymagane, jeżeli pole {nameof(DocumentNumber)} jest puste.",
                        new List<string>() { nameof(Id) }
                        );

                    yield return new ValidationResult(
                        $"Pole jest wymagane, jeżeli pole {nameof(Id)} jest puste.",
                        new List<string>() { nameof(DocumentNumber) }
                        );
                }
            }

            // Value is checked whatever the Id, so Id null, DocumentNumber "" and Value -1 give
            // three results; a Value of 0 passes.
            if (Value < 0)
            {
                yield return new ValidationResult(
                    $"Wartość pola nie może być mniejsza niż 0.00.",
                    new List<string>() { nameof(Value) }
                    );
            }
        }
    }
}

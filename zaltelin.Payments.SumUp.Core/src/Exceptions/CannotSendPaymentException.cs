/*
 * Exception for a payment that could not be sent; it adds no state, and its constructors mirror
 * those of Exception.
 */
namespace zaltelin.Payments.SumUp.Core.Exceptions;

[Serializable]
public class CannotSendPaymentException: Exception
{
    public CannotSendPaymentException()
        {
        }

        /// <summary>
        /// Wraps a lower-level failure under a fixed Polish message, keeping the original error as
        /// the inner exception.
        /// </summary>
        public CannotSendPaymentException(Exception innerException) :
            base("Nie można wysłać płatności", innerException)
        {
        }

        public CannotSendPaymentException(string message)
            : base(message)
        {
        }

        public CannotSendPaymentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
}

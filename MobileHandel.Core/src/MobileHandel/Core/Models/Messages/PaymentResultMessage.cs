/*
 * Messenger message with the outcome of a terminal payment, filled through its setters after it is
 * constructed with only the sender.
 */
using MvvmCross.Plugin.Messenger;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>What the payment terminal's app answered for a payment (PaymentGuid).</summary>
    public class PaymentResultMessage : MvxMessage
    {
        public PaymentResultMessage(object sender) : base(sender)
        {
        }

        /// <summary>
        /// Names the payment this result belongs to, as set by whoever publishes it.
        /// </summary>
        public Guid PaymentGuid { get; set; }
        public bool Success { get; set; }
        public string Message { get; set; }
        public bool SendReceipt { get; set; }
        public string TransactionCode { get; set; }
        public MH_PaymentTransactionFailureCause FailureCause { get; set; }
    }
}

/*
 * Mutable payment outcome; FailureCause is nullable, so an unset cause differs from the None
 * value.
 */
namespace zaltelin.Payments.SumUp.Core.Models
{
	public class PaymentResultInfo
	{
		public bool Success { get; set; }
		public string Message { get; set; }
		public bool SendReceipt { get; set; }
		public string TransactionCode { get; set; }
		public enumTransactionFailureCause? FailureCause { get; set; }
	}
}

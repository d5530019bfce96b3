/*
 * Reasons a transaction can fail; None is zero, the enum's default value.
 */
namespace zaltelin.Payments.SumUp.Core.Models
{
	public enum enumTransactionFailureCause
	{
		None = 0,
		TransactionFailed = 1,
		GeolocationRequired = 2,
		InvalidParameters = 3,
		InvalidToken = 4,
	}
}

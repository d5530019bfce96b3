/*
 * Declares one call that starts a payment: currency defaults to PLN, and the success screen and
 * receipt details are optional.
 */
using System;
using zaltelin.Payments.SumUp.Core.Models;

namespace zaltelin.Payments.SumUp.Core.Interfaces
{
	public interface ISumUpSendPaymentService
	{
		public void SendPayment(decimal amount, string? title, Guid paymentGuid, bool showSucccessScreen = false, string currency = "PLN", ReceiptInfo? receiptInfo = null);
	}
}

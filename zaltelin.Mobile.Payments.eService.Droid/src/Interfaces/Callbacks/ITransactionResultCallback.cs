/*
 * Exposes the SDK's transaction-result listener as a .NET event, so callers can subscribe to
 * completed transactions.
 */
using CN.Nexgo.Smartconnect.Listener;
using zaltelin.Mobile.Payments.eService.Core.Events;

namespace zaltelin.Mobile.Payments.eService.Droid.Interfaces.Callbacks
{
	public interface ITransactionResultCallback : ITransactionResultListener
	{
		event TransactionCompleteDelegate OnTransactionComplete;
	}
}

/*
 * Adds .NET events to the PayApp listener callbacks, one per completed operation kind plus one for
 * errors. Consumers can subscribe to these events instead of implementing the Java callback
 * interface themselves.
 */
using zaltelin.Payments.Jalrera.Core.Interfaces;
using PL.Lantevan.Payapp.App2app;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces
{
	public interface IIntegrationListener : IPayAppIntegrationListener
	{
        event ErrorDelegate OnErrorOccured;
        event SaleStatusDelegate OnSaleCompleted;
        event CancellationDelegate OnCancellationCompleted;
        event RefundStatusDelegate OnRefundCompleted;
        event LastTransactionInfoDelegate OnGetLastTransactionInfoCompleted;
        event TerminalIdDelegate OnGetTerminalIdCompleted;
        event StartLastPrintoutDelegate OnStartLastPrintoutCompleted;
	}
}

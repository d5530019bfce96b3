/*
 * Receives callbacks from the PayApp integration and republishes them as .NET events. OnError
 * wraps the Java exception in a JalreraIntegrationException. OnSuccess picks the mapper matching
 * the response's runtime type and raises the matching event with the mapped model. The mappers are
 * injected once and the events are the only outward channel; JalreraPaymentService forwards its
 * own event subscriptions straight to them.
 */
using zaltelin.MvvmCross.Payments.Jalrera.Droid.Interfaces;
using zaltelin.Payments.Jalrera.Core.Exceptions;
using zaltelin.Payments.Jalrera.Core.Interfaces;
using Java.Lang;
using PL.Lantevan.Payapp.App2app.Domain;
using Exception = System.Exception;

namespace zaltelin.MvvmCross.Payments.Jalrera.Droid.Listeners
{
    /// <summary>
    /// Deriving from Java.Lang.Object is what lets an instance implement the bound Java listener
    /// interface and be handed to PayAppIntegration.
    /// </summary>
    public class IntegrationListener : Java.Lang.Object, IIntegrationListener
	{
	    private readonly ICancellationInfoMapper cancellationInfoMapper;
	    private readonly IRefundInfoMapper refundInfoMapper;
	    private readonly ISaleInfoMapper saleInfoMapper;
	    private readonly ILastPrintoutInfoMapper lastPrintoutInfoMapper;
	    private readonly ILastTransactionStatusInfoMapper lastTransactionStatusInfoMapper;
	    private readonly ITerminalIdInfoMapper terminalIdInfoMapper;

	    public event ErrorDelegate? OnErrorOccured;
	    public event SaleStatusDelegate? OnSaleCompleted;
	    public event CancellationDelegate? OnCancellationCompleted;
	    public event RefundStatusDelegate? OnRefundCompleted;
	    public event LastTransactionInfoDelegate? OnGetLastTransactionInfoCompleted;
	    public event TerminalIdDelegate? OnGetTerminalIdCompleted;
	    public event StartLastPrintoutDelegate? OnStartLastPrintoutCompleted;

	    public IntegrationListener(
	        ICancellationInfoMapper cancellationInfoMapper,
	        IRefundInfoMapper refundInfoMapper,
	        ISaleInfoMapper saleInfoMapper,
	        ILastPrintoutInfoMapper lastPrintoutInfoMapper,
	        ILastTransactionStatusInfoMapper lastTransactionStatusInfoMapper,
	        ITerminalIdInfoMapper terminalIdInfoMapper)
            : base()
	    {
	        this.cancellationInfoMapper = cancellationInfoMapper;
	        this.refundInfoMapper = refundInfoMapper;
	        this.saleInfoMapper = saleInfoMapper;
	        this.lastPrintoutInfoMapper = lastPrintoutInfoMapper;
	        this.lastTransactionStatusInfoMapper = lastTransactionStatusInfoMapper;
	        this.terminalIdInfoMapper = terminalIdInfoMapper;
	    }

	    public void OnError(Java.Lang.Exception e)
	    {
	        // Only the message, stack trace and inner exception are copied; the Java exception
	        // object itself is not kept.
	        var exception = new JalreraIntegrationException()
	        {
	            MessageJalrera = e.Message,
	            StackTraceJalrera = e.StackTrace,
	            InnerExceptionJalrera = e.InnerException
	        };

	        // With no subscriber, the error is dropped silently.
	        OnErrorOccured?.Invoke(exception);
	    }

	    public void OnSuccess(Java.Lang.Object response)
	    {
	        // A null response or one of any unlisted type matches no case pattern, so nothing is
	        // raised and no mapper runs.
	        switch (response)
	        {
	            case SaleResponse sale:
	                // Because of ?., the mapper is only called when someone has subscribed. A
	                // mapping exception, such as a reference number that fails to convert,
	                // therefore surfaces only then and propagates back out of this callback.
	                OnSaleCompleted?.Invoke(saleInfoMapper.Map(sale));
	                break;
                case CancellationResponse cancellation:
                    OnCancellationCompleted?.Invoke(cancellationInfoMapper.Map(cancellation));
                    break;
                case RefundResponse refund:
                    OnRefundCompleted?.Invoke(refundInfoMapper.Map(refund));
                    break;
                case LastTransactionStatusResponse transaction:
                    OnGetLastTransactionInfoCompleted?.Invoke(lastTransactionStatusInfoMapper.Map(transaction));
                    break;
                case TerminalIdResponse terminalId:
                    OnGetTerminalIdCompleted?.Invoke(terminalIdInfoMapper.Map(terminalId));
                    break;
                case LastPrintoutResponse lastPrintout:
                    OnStartLastPrintoutCompleted?.Invoke(lastPrintoutInfoMapper.Map(lastPrintout));
                    break;
	        }
	    }

	    /// <summary>
	    /// Progress notifications are accepted and discarded.
	    /// </summary>
	    public void OnProgress(ProgressType progress) { }
	}
}

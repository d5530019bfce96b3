/*
 * Contract for a payment service. Its request methods return void: their outcomes arrive as result
 * models through the matching Completed events, and failures arrive through OnErrorOccured.
 * Results therefore reach only the handlers that are attached when an event is raised.
 */
using zaltelin.Payments.Jalrera.Core.Exceptions;
using zaltelin.Payments.Jalrera.Core.Models;
using zaltelin.Payments.Jalrera.Core.Enums;

namespace zaltelin.Payments.Jalrera.Core.Interfaces;

public interface IJalreraPaymentService
{
    event ErrorDelegate OnErrorOccured;
    event SaleStatusDelegate OnSaleCompleted;
    event CancellationDelegate OnCancellationCompleted;
    event RefundStatusDelegate OnRefundCompleted;
    event LastTransactionInfoDelegate OnGetLastTransactionInfoCompleted;
    event TerminalIdDelegate OnGetTerminalIdCompleted;
    event StartLastPrintoutDelegate OnStartLastPrintoutCompleted;
     
    void SendPayment(decimal amount, string title, bool printClientCopy);

    void CancelPayment(decimal amount, long refNo, bool printClientCopy);

    void SendRefund(decimal amount, string title, bool printClientCopy);

    void GetLastTransactionInfo();

    void GetTerminalId();

    /// <summary>
    /// The one member that returns its result directly instead of through an event.
    /// </summary>
    enumAmountStatus VerifyAmount(decimal amount);
}

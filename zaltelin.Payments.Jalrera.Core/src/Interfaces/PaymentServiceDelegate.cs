/*
 * Handler signatures for the completion events of IJalreraPaymentService; each receives a single
 * model describing the finished operation.
 */
using zaltelin.Payments.Jalrera.Core.Models;

namespace zaltelin.Payments.Jalrera.Core.Interfaces;
public delegate void StartLastPrintoutDelegate(LastPrintoutInfo lastPrintoutInfo);

public delegate void LastTransactionInfoDelegate(LastTransactionStatusInfo lastTransactionStatusInfo);
public delegate void SaleStatusDelegate(SaleInfo saleResponse);
public delegate void RefundStatusDelegate(RefundInfo refundInfo);
public delegate void CancellationDelegate(CancellationInfo cancellationResponse);
public delegate void TerminalIdDelegate(TerminalIdInfo terminalIdInfo);

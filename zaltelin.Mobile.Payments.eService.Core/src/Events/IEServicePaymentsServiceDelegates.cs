/*
 * Callback signatures: one receives a finished transaction's result, the other an error response
 * as text.
 */
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;

namespace zaltelin.Mobile.Payments.eService.Core.Events;

public delegate void TransactionCompleteDelegate(TransactionResultJson transactionResult);

public delegate void ErrorDelegate(string errorResponse);

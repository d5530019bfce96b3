/*
 * Contract for sending, cancelling and refunding payments and for querying a transaction's state
 * or inquiry details by ID. A finished transaction's result is delivered separately through the
 * OnTransactionResult event. Each call returns a ResponseModel, some with a typed payload.
 */
using zaltelin.Mobile.Payments.eService.Core.Events;
using zaltelin.Mobile.Payments.eService.Core.Models;
using zaltelin.Mobile.Payments.eService.Core.Models.eServiceModels;

namespace zaltelin.Mobile.Payments.eService.Core.Interfaces.Services;

public interface IEServicePaymentsService
{
    event TransactionCompleteDelegate OnTransactionResult;
    Task<ResponseModel<string>> SendPayment(Payment payment, string? TransactionID = null);
    Task<ResponseModel> CancelPayment(Payment payment, string TransactionIDToCancel);
    Task<ResponseModel> RefundPayment(Payment payment, string TransactionIDToCancel);
    Task<ResponseModel<StateResultJson>> GetTransactionState(string TransactionID);
    Task<ResponseModel<InquireResult>> GetTransactionInquire(string TransactionID);
}

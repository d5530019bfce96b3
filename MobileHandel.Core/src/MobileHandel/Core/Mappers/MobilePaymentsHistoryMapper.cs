/*
 * Copies the app's record of a card payment attempt into the web API's model, one record or a list
 * at a time, with no state held between calls.
 */
using MobileHandel.Core.Interfaces.Mappers;
using MobileHandel.Core.Models.ObjectModels;
using zaltelin.WebAPI.Interface.MobileHandel.ViewModels;

namespace MobileHandel.Core.Mappers
{
    /// <summary>A card payment tried on the terminal, as the web API keeps it.</summary>
    public class MobilePaymentsHistoryMapper : IMobilePaymentsHistoryMapper
    {
        /// <summary>
        /// The record must not be null. Failed attempts are copied like successful ones, with
        /// Success and FailureCause carrying the outcome.
        /// </summary>
        public MHMobilePaymentsHistory Map(MobilePaymentsHistory paymentHistory) => new MHMobilePaymentsHistory
        {
            ContractorId = paymentHistory.ContractorId,
            Success = paymentHistory.Success,
            OperationDate = paymentHistory.OperationDate,
            PaymentGUID = paymentHistory.PaymentGUID,
            DocumentGUID = paymentHistory.DocumentGUID,
            HandelPaymentActionGUID = paymentHistory.HandelPaymentActionGUID,
            Message = paymentHistory.Message,
            SendReceipt = paymentHistory.SendReceipt,
            TransactionCode = paymentHistory.TransactionCode,
            ValueGross = paymentHistory.ValueGross,
            FailureCause = paymentHistory.FailureCause,
            PaymentTerminal = paymentHistory.PaymentTerminal
        };

        /// <summary>
        /// A null list gives an empty list.
        /// </summary>
        public List<MHMobilePaymentsHistory> Map(List<MobilePaymentsHistory> paymentsHistories) => paymentsHistories?.Select(Map).ToList() ?? new List<MHMobilePaymentsHistory>();
    }
}

/*
 * Records one mobile payment attempt for a contractor: whether it succeeded, when it ran, the
 * payment, document and action guids, the gross value, the terminal used and a failure cause, with
 * message and transaction code text.
 */
using System;

namespace zaltelin.WebAPI.Interface.MobileHandel.ViewModels
{
    public class MHMobilePaymentsHistory
    {
        public int    Id { get; set; }

        public int ContractorId { get; set; }

        public bool Success { get; set; }

        public DateTime OperationDate { get; set; }

        public Guid PaymentGUID { get; set; }

        public Guid DocumentGUID { get; set; }

        public Guid HandelPaymentActionGUID { get; set; }

        public string Message { get; set; }

        public bool SendReceipt { get; set; }

        public string TransactionCode { get; set; }

        public decimal ValueGross { get; set; }

        public Enums.MH_PaymentTransactionFailureCause FailureCause { get; set; }

        public Enums.MH_PaymentTerminal PaymentTerminal { get; set; }
    }
}

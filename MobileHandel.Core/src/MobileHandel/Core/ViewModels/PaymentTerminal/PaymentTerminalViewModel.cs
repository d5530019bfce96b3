using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross;
using zaltelin.Payments.SumUp.Core.Models;
using zaltelin.WebAPI.Interface.MobileHandel.Enums;

namespace MobileHandel.Core.ViewModels.PaymentTerminal
{
    /// <summary>
    /// The screen the SumUp app calls back with a card payment's result: it shows the result,
    /// hands it on the payment bus to the screen that asked for the payment, and closes.
    /// </summary>
    public class PaymentTerminalViewModel : BaseViewModel
    {
        private string result;

        public string Result { get => result; set => SetProperty(ref result, value); }

        public void PaymentResult(Guid paymentGuid, PaymentResultInfo info)
        {
            Result = info.Success ? ResourceService.GetString("cardPaymentApproved") : string.Format(ResourceService.GetString("cardPaymentDeclined"), info.Message);
            Mvx.IoCProvider.Resolve<ISumUpPaymentBus>().SendMessage(new PaymentResultMessage(this)
            {
                PaymentGuid = paymentGuid,
                Success = info.Success,
                Message = info.Message,
                SendReceipt = info.SendReceipt,
                TransactionCode = info.TransactionCode,
                FailureCause = Enum.TryParse<MH_PaymentTransactionFailureCause>(info.FailureCause?.ToString(), out var cause) ? cause : MH_PaymentTransactionFailureCause.None
            });
            NavigationService.Close(this);
        }
    }
}

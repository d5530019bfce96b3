using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class PaymentResultMessage : MvxMessage
    {
        public PaymentResultMessage(object sender) : base(sender)
        {
        }
    }
}

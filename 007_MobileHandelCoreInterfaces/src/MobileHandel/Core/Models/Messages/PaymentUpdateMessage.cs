using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class PaymentUpdateMessage : MvxMessage
    {
        public PaymentUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class InvoiceUpdateMessage : MvxMessage
    {
        public InvoiceUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class OrderUpdateMessage : MvxMessage
    {
        public OrderUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

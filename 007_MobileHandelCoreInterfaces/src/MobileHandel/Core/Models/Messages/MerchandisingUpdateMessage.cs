using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class MerchandisingUpdateMessage : MvxMessage
    {
        public MerchandisingUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

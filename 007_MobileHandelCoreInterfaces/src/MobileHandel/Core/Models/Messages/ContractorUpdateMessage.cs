using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class ContractorUpdateMessage : MvxMessage
    {
        public ContractorUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

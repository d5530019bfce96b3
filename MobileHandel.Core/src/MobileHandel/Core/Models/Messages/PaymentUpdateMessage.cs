using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>A stored payment (DocumentId) changed, e.g. when it was sent.</summary>
    public class PaymentUpdateMessage : MvxMessage
    {
        public PaymentUpdateMessage(object sender) : base(sender)
        {
        }

        public int DocumentId { get; set; }
    }
}

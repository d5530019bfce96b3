using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>An order whose state changed, by its id in the store.</summary>
    public class OrderUpdateMessage : MvxMessage
    {
        public OrderUpdateMessage(object sender) : base(sender)
        {
        }

        public int DocumentId { get; set; }
    }
}

using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>An order whose state changed, by its id in the store.</summary>
    public class OrderUpdateMessage : MvxMessage
    {
        public OrderUpdateMessage(object sender) : base(sender)
        {
        }

        public OrderUpdateMessage(object sender, int documentId) : base(sender)
        {
            DocumentId = documentId;
        }

        public int DocumentId { get; set; }
    }
}

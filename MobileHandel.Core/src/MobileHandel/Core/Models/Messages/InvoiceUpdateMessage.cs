using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>An invoice (DocumentId) changed on the device: sent, refused or fiscalized.</summary>
    public class InvoiceUpdateMessage : MvxMessage
    {
        public InvoiceUpdateMessage(object sender) : base(sender)
        {
        }

        public int DocumentId { get; set; }
    }
}

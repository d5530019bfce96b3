using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    /// <summary>A trade action whose state changed, by its id in the store.</summary>
    public class MerchandisingUpdateMessage : MvxMessage
    {
        public MerchandisingUpdateMessage(object sender) : base(sender)
        {
        }

        public int DocumentId { get; set; }
    }
}

/*
 * Messenger message that carries only its sender and no other data.
 */
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class DeliveryAddressUpdateMessage : MvxMessage
    {
        public DeliveryAddressUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

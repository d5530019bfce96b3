/*
 * Messenger message that carries only its sender and no other data.
 */
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Models.Messages
{
    public class FastSaleUpdateMessage : MvxMessage
    {
        public FastSaleUpdateMessage(object sender) : base(sender)
        {
        }
    }
}

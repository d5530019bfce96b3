/*
 * Declares a publish-and-subscribe channel for KeyPressedMessage. Register returns the token that
 * Unregister later takes back.
 */
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.Interfaces.MessageBus
{
    public interface IKeyPressedBus
    {
        MvxSubscriptionToken Register(Action<KeyPressedMessage> action);

        void SendMessage(KeyPressedMessage message);

        void Unregister(MvxSubscriptionToken token);
    }
}

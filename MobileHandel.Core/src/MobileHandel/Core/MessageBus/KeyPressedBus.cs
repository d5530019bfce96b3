/*
 * Carries device key presses as KeyPressedMessage through the injected MvvmCross messenger: the
 * sender publishes, and listeners register an action and later unregister with its token.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>Key presses of the device's scanner button, passed through the app's messenger.</summary>
    public class KeyPressedBus : IKeyPressedBus
    {
        private readonly IMvxMessenger messenger;

        public KeyPressedBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        public MvxSubscriptionToken Register(Action<KeyPressedMessage> action) => messenger.Subscribe(action);

        /// <summary>
        /// Every action registered for KeyPressedMessage receives the message with its DeviceKey.
        /// </summary>
        public void SendMessage(KeyPressedMessage message) => messenger.Publish(message);

        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<KeyPressedMessage>(token);
    }
}

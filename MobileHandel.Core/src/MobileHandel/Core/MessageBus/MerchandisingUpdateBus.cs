/*
 * Publishes MerchandisingUpdateMessage, which names a changed trade action by DocumentId, through
 * the injected MvvmCross messenger, and lets listeners register and unregister actions for it.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>News of a changed trade action (sent, cancelled), passed through the app's messenger.</summary>
    public class MerchandisingUpdateBus : IMerchandisingUpdateBus
    {
        private readonly IMvxMessenger messenger;

        public MerchandisingUpdateBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        public MvxSubscriptionToken Register(Action<MerchandisingUpdateMessage> action) => messenger.Subscribe(action);

        public void SendMessage(MerchandisingUpdateMessage message) => messenger.Publish(message);

        /// <summary>
        /// Takes the token Register returned; the action it stands for gets no further messages.
        /// </summary>
        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<MerchandisingUpdateMessage>(token);
    }
}

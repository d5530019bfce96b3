/*
 * Publishes PaymentUpdateMessage, naming a changed stored payment by DocumentId, through the
 * injected MvvmCross messenger; listeners register an action under a type bounded by
 * PaymentUpdateMessage and stop with the token.
 */
using MobileHandel.Core.Interfaces.MessageBus;
using MobileHandel.Core.Models.Messages;
using MvvmCross.Plugin.Messenger;

namespace MobileHandel.Core.MessageBus
{
    /// <summary>Changes of stored payments, passed through the app's messenger.</summary>
    public class PaymentUpdateBus : IPaymentUpdateBus
    {
        private readonly IMvxMessenger messenger;

        public PaymentUpdateBus(IMvxMessenger messenger)
        {
            this.messenger = messenger;
        }

        public MvxSubscriptionToken Register<TMessage>(Action<TMessage> action) where TMessage : PaymentUpdateMessage => messenger.Subscribe(action);

        public void SendMessage(PaymentUpdateMessage message) => messenger.Publish(message);

        /// <summary>
        /// Ends the subscription the token stands for.
        /// </summary>
        public void Unregister(MvxSubscriptionToken token) => messenger.Unsubscribe<PaymentUpdateMessage>(token);
    }
}
